// Stand-in for the outside XCtrls control library's BitmapButton: a Button with the properties the designers
// set, that paints its normal, focused, mouse-over, pressed or inactive image over the plain button.
using System.Drawing;
using System.Windows.Forms;

namespace XCtrls
{
    /// <summary>
    /// Sets pressed and mouse-over flags from mouse events. After the base Button paints, it draws
    /// one image, taking the first that applies of inactive, pressed, mouse-over, focused and
    /// normal, and falls back to ImageNormal when that one is null. The image is centred or
    /// stretched to the client area, and moved one pixel while pressed if OffsetPressedContent is
    /// set.
    /// </summary>
    public class BitmapButton : Button
    {
        private bool _pressed;
        private bool _mouseOver;

        public Color BorderColor { get; set; }
        public Color ImageBorderColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color InnerBorderColor_Focus { get; set; }
        public Color InnerBorderColor_MouseOver { get; set; }
        public bool FocusRectangleEnabled { get; set; }
        public bool ImageBorderEnabled { get; set; }
        public bool ImageDropShadow { get; set; }
        public bool OffsetPressedContent { get; set; }
        public bool StretchImage { get; set; }
        public bool TextDropShadow { get; set; }
        public Image ImageNormal { get; set; }
        public Image ImageFocused { get; set; }
        public Image ImageMouseOver { get; set; }
        public Image ImagePressed { get; set; }
        public Image ImageInactive { get; set; }
        public Rectangle TextLocationRectangle { get; set; }
        public Rectangle TextLocationRectanglePressed { get; set; }
        public StringFormat TextStringFormatRect { get; set; }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            _pressed = true;
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            _pressed = false;
            base.OnMouseUp(mevent);
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            _mouseOver = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            _mouseOver = false;
            _pressed = false;
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            Image image = !Enabled ? ImageInactive : _pressed ? ImagePressed : _mouseOver ? ImageMouseOver : Focused ? ImageFocused : ImageNormal;
            image = image ?? ImageNormal;
            if (image == null)
            {
                return;
            }
            Rectangle bounds = StretchImage ? ClientRectangle : new Rectangle((Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height);
            if (_pressed && OffsetPressedContent)
            {
                bounds.Offset(1, 1);
            }
            pevent.Graphics.DrawImage(image, bounds);
        }
    }
}
