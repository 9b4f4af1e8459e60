/*
 * A scrollable region below the header with a fixed content height. Painting only advances the
 * inherited automatic motion, and subclasses draw after calling it. A negative HorizontalGesture
 * on release, or the Left key, navigates back; Up and Down scroll by a quarter of the panel height
 * within bounds.
 */
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    public class ScrollPanel : ScrollControl
    {
        public ScrollPanel()
            : base()
        {
            ScreenFactor = Program.Common.Instance.ScreenFactor;
            Rectangle = new Rectangle(0, Program.Common.Instance.headerHeight, Program.Common.Instance.ClientRectangle.Width, Program.Common.Instance.ClientRectangle.Height - Program.Common.Instance.headerHeight);
            // The content height is fixed at 600 scaled by ScreenFactor, whatever a subclass
            // draws; with ScreenFactor 2 it is 1200.
            ScrollHeight = 600 * ScreenFactor;
        }

        public override void Paint(Graphics g)
        {
            DoAutomaticMotion();
        }

        public override void MouseUp(Point p)
        {
            base.MouseUp(p);

            // The base handler runs first, so HorizontalGesture reflects the drag that just ended.
            if (HorizontalGesture < 0)
            {
                Program.Common.Instance.MainForm.navigateBack();
            }
        }

        public override void KeyDown(KeyEventArgs e)
        {
            base.KeyDown(e);

            if (e.KeyCode == Keys.Up)
            {
                // ScrollTop is 0 or negative. Adding to it moves the content down, and the next
                // line clamps it to 0 at the top.
                ScrollTop = ScrollTop + Rectangle.Height / 4;
                if (ScrollTop > 0) ScrollTop = 0;
            }
            else if (e.KeyCode == Keys.Down)
            {
                ScrollTop = ScrollTop - Rectangle.Height / 4;
                // Lowest allowed ScrollTop, where the end of the content meets the bottom of the
                // panel. Example: Height 290 and ScrollHeight 600 give 290 − 600 = −310.
                if (ScrollTop < Rectangle.Height - ScrollHeight) ScrollTop = Rectangle.Height - ScrollHeight;
            }
            else if (e.KeyCode == Keys.Left)
            {
                Program.Common.Instance.MainForm.navigateBack();
            }
            // Marks every key as handled, including keys not matched above.
            e.Handled = true;
        }
    }
}
