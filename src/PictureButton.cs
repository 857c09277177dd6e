using System.Drawing;
using System.Windows.Forms;

namespace DORTATEC.Integration
{
    /// <summary>
    /// A picture that shows ImageDown while the mouse button is down on it and ImageUp when it is released.
    /// </summary>
    public class PictureButton : PictureBox
    {
        public Image ImageDown { get; set; }
        public Image ImageUp { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (ImageDown != null)
                Image = ImageDown;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (ImageUp != null)
                Image = ImageUp;
            base.OnMouseUp(e);
        }
    }
}
