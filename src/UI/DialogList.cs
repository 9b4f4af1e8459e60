/*
 * Wraps a ScrollList as a full-screen dialog. The list sits below the header strip and paints
 * first, with the header drawn over it. It gets every pointer and key event this dialog receives,
 * with pointer Y moved into its own coordinates by subtracting headerHeight. The list's Selected
 * event is re-raised so handlers see the dialog as sender, and Resize keeps the list's rectangle
 * matched to the dialog's.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// Full-screen dialog with an optional header strip above a scroll list. Painting, input and
    /// layout are forwarded to scrollList, as DialogPanel does with its panel. Selected is raised,
    /// with this dialog as sender, when a row is chosen.
    /// </summary>
    public class DialogList : Dialog
    {
        private ScrollList _scrollList;
        public ScrollList scrollList
        {
            get { return _scrollList; }
        }

        public int SelectedLine
        {
            get { return _scrollList.SelectedLine; }
        }

        public event EventHandler Selected;

        public DialogList()
            : base()
        {
            ScreenFactor = Program.Common.Instance.ScreenFactor;
            Rectangle = Program.Common.Instance.ClientRectangle;
            HasScrollControl = true;

            _scrollList = new ScrollList();
            // _scrollList is set only here, so this one subscription is what makes Selected fire
            // for the dialog's whole life.
            _scrollList.Selected += new EventHandler(scrollList_Selected);
        }

        private void scrollList_Selected(object sender, EventArgs e)
        {
            if (Selected != null) Selected(this, e);
        }

        public override void Paint(Graphics g)
        {
            g.Clear(BackColor);

            _scrollList.Paint(g);

            // Drawn after the rows because ScrollList skips only rows wholly outside it, so a row
            // partly scrolled above the list's top overhangs into the header and is covered here.
            PaintHeader(g);
        }

        public override void MouseDown(Point p)
        {
            // A press 10 pixels down under a 30-pixel header reaches the list as Y = -20, which
            // Tap's range check then ignores.
            _scrollList.MouseDown(new Point(p.X, p.Y - Program.Common.Instance.headerHeight));
        }

        public override void MouseMove(Point p)
        {
            _scrollList.MouseMove(new Point(p.X, p.Y - Program.Common.Instance.headerHeight));
        }

        public override void MouseUp(Point p)
        {
            _scrollList.MouseUp(new Point(p.X, p.Y - Program.Common.Instance.headerHeight));
        }

        public override void KeyDown(KeyEventArgs e)
        {
            _scrollList.KeyDown(e);
        }

        public override void KeyUp(KeyEventArgs e)
        {
            _scrollList.KeyUp(e);
        }

        public override void KeyLeft(KeyEventArgs e)
        {
            _scrollList.KeyLeft(e);
        }

        public override void KeyRight(KeyEventArgs e)
        {
            _scrollList.KeyRight(e);
        }

        public override void Resize(Rectangle r)
        {
            Rectangle = r;
            // The same layout ScrollList's constructor gives: the list starts under the header and
            // fills the rest of the height.
            _scrollList.Rectangle = new Rectangle(0, Program.Common.Instance.headerHeight, r.Width, r.Height - Program.Common.Instance.headerHeight);
        }
    }
}
