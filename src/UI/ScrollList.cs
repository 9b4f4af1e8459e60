/*
 * Lays out rows of one height, 40 units each, with ScrollTop as the offset of row 0 from the
 * list's top, and turns ScrollControl's taps, swipes and keys into row choices. A tap or Enter
 * sets SelectedLine and raises Selected, while a swipe to the right or the Left key calls
 * MainForm's navigateBack. Paint advances any flick motion before drawing and gives each visible
 * row its rectangle before that row paints itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// Rows of equal height laid out from ScrollTop. SelectedLine is -1 when no row is selected;
    /// setting it scrolls that row into view. Enter or a tap on a row raises Selected.
    /// </summary>
    public class ScrollList : ScrollControl
    {
        private List<ScrollListItem> _ListItems = new List<ScrollListItem>();
        public List<ScrollListItem> ListItems
        {
            get { return _ListItems; }
        }

        private int _ListItemHeight;
        public int ListItemHeight
        {
            get { return _ListItemHeight; }
            set { _ListItemHeight = value; }
        }

        private int _SelectedLine = -1;
        public int SelectedLine
        {
            get { return _SelectedLine; }
            set
            {
                // Stored before the check, so -1 clears the selection without scrolling.
                _SelectedLine = value;
                if (value < 0) return;

                int top = value * ListItemHeight;
                if (top + ScrollTop < 0)
                    ScrollTop = -top;
                else if (top + ListItemHeight + ScrollTop > Rectangle.Height)
                    ScrollTop = Rectangle.Height - top - ListItemHeight;
            }
        }

        /// <summary>
        /// A row was chosen; SelectedLine is that row.
        /// </summary>
        public event EventHandler Selected;

        public ScrollList()
            : base()
        {
            ScreenFactor = Program.Common.Instance.ScreenFactor;
            Rectangle = new Rectangle(0, Program.Common.Instance.headerHeight, Program.Common.Instance.ClientRectangle.Width, Program.Common.Instance.ClientRectangle.Height - Program.Common.Instance.headerHeight);
            ListItemHeight = 40 * ScreenFactor;
        }

        public override void Paint(Graphics g)
        {
            // Motion comes first so this frame's rows are placed at the new offset.
            DoAutomaticMotion();

            for (int i = 0; i < ListItems.Count; i++)
            {
                Rectangle row = new Rectangle(Rectangle.Left, Rectangle.Top + ScrollTop + i * ListItemHeight, Rectangle.Width, ListItemHeight);
                // Rows wholly above or below the list are skipped; a row cut by an edge is drawn
                // whole.
                if (row.Bottom < Rectangle.Top || row.Top > Rectangle.Bottom) continue;

                if (i == SelectedLine)
                    g.FillRectangle(Program.Common.Instance.HighBrush, row);
                g.DrawLine(Program.Common.Instance.Pen, row.Left, row.Bottom - 1, row.Right, row.Bottom - 1);

                // Items place their text from this rectangle, so it has to be set before each
                // item's Paint.
                ListItems[i].Rectangle = row;
                ListItems[i].Paint(g);
            }
        }

        public override void MouseUp(Point p)
        {
            base.MouseUp(p);

            // As for panels, a negative gesture goes back.
            if (HorizontalGesture < 0)
            {
                Program.Common.Instance.MainForm.navigateBack();
            }
        }

        protected override void Tap(Point p)
        {
            // p is relative to the top of the list, as DialogList hands it on.
            int line = (p.Y - ScrollTop) / ListItemHeight;
            if (p.Y - ScrollTop >= 0 && line < ListItems.Count)
            {
                SelectedLine = line;
                OnSelected();
            }
        }

        public override void KeyDown(KeyEventArgs e)
        {
            base.KeyDown(e);

            if (e.KeyCode == Keys.Up)
            {
                // From -1, Up does nothing, and Down below selects row 0 of a non-empty list.
                if (SelectedLine > 0) SelectedLine = SelectedLine - 1;
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelectedLine < ListItems.Count - 1) SelectedLine = SelectedLine + 1;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (SelectedLine >= 0) OnSelected();
            }
            else if (e.KeyCode == Keys.Left)
            {
                Program.Common.Instance.MainForm.navigateBack();
            }
            // Every key is marked handled, whichever branch ran.
            e.Handled = true;
        }

        private void OnSelected()
        {
            if (Selected != null) Selected(this, EventArgs.Empty);
        }
    }
}
