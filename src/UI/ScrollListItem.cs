/*
 * Draws a row's text inside the Rectangle its list sets before each Paint. Each style picks a left
 * inset: 48 units leave room for an icon, 8 are used without one. It also picks one line, or a
 * main line with a sub line under it. All styles end in DrawLine, which shortens each string to
 * the width left and draws it with the shared font brush.
 */
using System.Drawing;

namespace UI
{
    /// <summary>
    /// One row of a ScrollList. The list sets Rectangle before each Paint; the styles draw one or
    /// two lines of text, cut to the row width, and the "with image" ones start right of the
    /// 48-unit strip where the caller draws its icon or flag.
    /// </summary>
    public class ScrollListItem
    {
        private Rectangle _Rectangle;
        public Rectangle Rectangle
        {
            get { return _Rectangle; }
            set { _Rectangle = value; }
        }

        private int _ScreenFactor;
        public int ScreenFactor
        {
            get { return _ScreenFactor; }
            set { _ScreenFactor = value; }
        }

        public ScrollListItem()
        {
            // Read once here, so a later change of the shared factor does not reach items already
            // made.
            ScreenFactor = Program.Common.Instance.ScreenFactor;
        }

        public virtual void Paint(Graphics g)
        {
        }

        protected void OneStringStyle(Graphics g, string str)
        {
            OneString(g, str, 48 * ScreenFactor);
        }

        protected void OneStringStyleWithoutImage(Graphics g, string str)
        {
            OneString(g, str, 8 * ScreenFactor);
        }

        protected void TwoStringStyle(Graphics g, string str, string strSub)
        {
            TwoString(g, str, strSub, 48 * ScreenFactor);
        }

        protected void TwoStringStyleWithoutImage(Graphics g, string str, string strSub)
        {
            TwoString(g, str, strSub, 8 * ScreenFactor);
        }

        private void OneString(Graphics g, string str, int left)
        {
            Font font = Program.Common.Instance.Font;
            // The height of "Ag" spans ascent and descent, so the line is centred the same
            // whatever letters the label holds.
            int height = (int)g.MeasureString("Ag", font).Height;
            DrawLine(g, str, font, left, Rectangle.Top + (Rectangle.Height - height) / 2);
        }

        private void TwoString(Graphics g, string str, string strSub, int left)
        {
            Font font = Program.Common.Instance.Font;
            Font subFont = Program.Common.Instance.SubFont;
            int height = (int)g.MeasureString("Ag", font).Height;
            int top = Rectangle.Top + (Rectangle.Height - height - (int)g.MeasureString("Ag", subFont).Height) / 2;
            DrawLine(g, str, font, left, top);
            DrawLine(g, strSub, subFont, left, top + height);
        }

        private void DrawLine(Graphics g, string str, Font font, int left, int top)
        {
            // The width left is the row width less the left inset and an 8-unit right margin. At
            // factor 1, a 240-wide row with an image leaves 240 - 48 - 8 = 184. The inset is
            // measured from Rectangle.Left.
            string label = Program.Common.Instance.TruncateOneLine(g, str, font, Rectangle.Width - left - 8 * ScreenFactor);
            g.DrawString(label, font, Program.Common.Instance.FontBrush, Rectangle.Left + left, top);
        }
    }
}
