/*
 * Shows a list of text lines in a window filled by a single list box, one line per row.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SimplePlayer
{
    /// <summary>
    /// The device information lines of the current file's data.
    /// </summary>
    public class DeviceInfoForm : Form
    {
        private ListBox listBox = new ListBox();

        public DeviceInfoForm()
        {
            Text = "DeviceInfo";
            ClientSize = new System.Drawing.Size(300, 200);
            listBox.Dock = DockStyle.Fill;
            Controls.Add(listBox);
        }

        public void showDeviceInfo(List<string> lines)
        {
            listBox.Items.Clear();
            // A null list throws at ToArray; an empty list leaves the box blank.
            listBox.Items.AddRange(lines.ToArray());
        }
    }
}
