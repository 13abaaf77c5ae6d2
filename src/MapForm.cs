using System.Windows.Forms;

namespace SimplePlayer
{
    public class MapForm : Form
    {
    }
}
