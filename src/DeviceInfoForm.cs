using System.Windows.Forms;

namespace SimplePlayer
{
    public class DeviceInfoForm : Form
    {
    }
}
