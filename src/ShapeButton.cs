/*
 * Makes a PictureBox work as a hover button. Both image setters and the mouse enter and leave
 * overrides go through showImage, which picks the picture to hand to the base PictureBox. Changing
 * Text or TextAlign only invalidates the control, so OnPaint draws the text over whatever picture
 * the base has painted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SimplePlayer.ShapeButton
{
    /// <summary>
    /// A PictureBox used as a button: shows Image, MouseEnterImage while the mouse is over it,
    /// and its Text drawn with TextAlign.
    /// </summary>
    public class ShapeButton : PictureBox
    {
        private Image image;
        private Image mouseEnterImage;
        private bool mouseOver;
        private ContentAlignment textAlign = ContentAlignment.MiddleCenter;

        /// <summary>
        /// `new` hides PictureBox.Image, so only code that sets the image through a ShapeButton
        /// reference goes through the hover logic.
        /// </summary>
        public new Image Image
        {
            get { return image; }
            set { image = value; showImage(); }
        }

        public Image MouseEnterImage
        {
            get { return mouseEnterImage; }
            set { mouseEnterImage = value; showImage(); }
        }

        public ContentAlignment TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; Invalidate(); }
        }

        /// <summary>
        /// Lists Text in the designer's property grid, which PictureBox hides.
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        private void showImage()
        {
            // Without a MouseEnterImage, the normal image stays on hover, so the button does not
            // go blank.
            base.Image = mouseOver && mouseEnterImage != null ? mouseEnterImage : image;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            mouseOver = true;
            showImage();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouseOver = false;
            showImage();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (string.IsNullOrEmpty(Text)) return;
            StringFormat format = new StringFormat();
            int align = (int)textAlign;
            // ContentAlignment values are bit flags, with one row of three columns per hex digit.
            // 0x444 matches any Right column and 0x222 any Center column. Rows are told apart by
            // size: Bottom from 0x100 and Middle from 0x10. Example: MiddleRight is 0x40, so it
            // gives Far horizontally and Center vertically.
            format.Alignment = (align & 0x444) != 0 ? StringAlignment.Far : (align & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Near;
            format.LineAlignment = align >= 0x100 ? StringAlignment.Far : align >= 0x10 ? StringAlignment.Center : StringAlignment.Near;
            using (Brush brush = new SolidBrush(ForeColor))
                pe.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
            format.Dispose();
        }
    }
}
