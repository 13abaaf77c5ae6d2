// Stand-in for MB.Controls.ColorSlider, the CodeProject colour slider that ePlayer's window uses.
// The original can't be had: this is a plain TrackBar that keeps the colour and size properties the
// designer sets; Value, Maximum, Orientation and ValueChanged come from TrackBar itself.
using System.Drawing;
using System.Windows.Forms;

namespace MB.Controls
{
    public class ColorSlider : TrackBar
    {
        public ColorSlider()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            AutoSize = false;
            TickStyle = TickStyle.None;
        }

        public Color BarInnerColor { get; set; }
        public Color BarOuterColor { get; set; }
        public Color BarPenColor { get; set; }
        public Color ElapsedInnerColor { get; set; }
        public Color ElapsedOuterColor { get; set; }
        public Color ThumbInnerColor { get; set; }
        public Color ThumbOuterColor { get; set; }
        public Color ThumbPenColor { get; set; }
        public Size BorderRoundRectSize { get; set; }
        public Size ThumbRoundRectSize { get; set; }
        public int ThumbSize { get; set; }

        public new uint SmallChange
        {
            get { return (uint)base.SmallChange; }
            set { base.SmallChange = (int)value; }
        }

        public new uint LargeChange
        {
            get { return (uint)base.LargeChange; }
            set { base.LargeChange = (int)value; }
        }
    }
}
