/*
 * A dialog whose content is a single ScrollPanel placed below a header. It paints the background,
 * then the panel, then the header, and forwards mouse and key input to the panel. Mouse points are
 * shifted up by the header height before they are passed on. detailScrollPanel must be set before
 * the first paint or input, because every override uses it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    public class DialogPanel : Dialog
    {
        private ScrollPanel _detailScrollPanel;
        public ScrollPanel detailScrollPanel
        {
            get { return _detailScrollPanel; }
            set { _detailScrollPanel = value; }
        }

        public DialogPanel()
            : base()
        {
            ScreenFactor = Program.Common.Instance.ScreenFactor;
            Rectangle = Program.Common.Instance.ClientRectangle;
            HasScrollControl = true;
        }

        public override void Paint(Graphics g)
        {
            g.Clear(BackColor);

            // The header is painted after the panel, so content scrolled up past the panel's top
            // is covered by the header.
            detailScrollPanel.Paint(g);

            PaintHeader(g);
        }

        public override void MouseDown(Point p)
        {
            // Example: a tap at Y 100 with a header 30 high reaches the panel as Y 70.
            _detailScrollPanel.MouseDown(new Point(p.X, p.Y - Program.Common.Instance.headerHeight));
        }

        public override void MouseMove(Point p)
        {
            _detailScrollPanel.MouseMove(new Point(p.X, p.Y - Program.Common.Instance.headerHeight));
        }

        public override void MouseUp(Point p)
        {
            _detailScrollPanel.MouseUp(new Point(p.X, p.Y - Program.Common.Instance.headerHeight));
        }

        public override void KeyDown(KeyEventArgs e)
        {
            _detailScrollPanel.KeyDown(e);
        }

        public override void KeyUp(KeyEventArgs e)
        {
            _detailScrollPanel.KeyUp(e);
        }

        public override void KeyLeft(KeyEventArgs e)
        {
            _detailScrollPanel.KeyLeft(e);
        }

        public override void KeyRight(KeyEventArgs e)
        {
            _detailScrollPanel.KeyRight(e);
        }

        public override void Resize(Rectangle r)
        {
            Rectangle = r;
            // The panel fills the area under the header. A 240 × 320 client with a header 30 high
            // gives the panel (0, 30, 240, 290).
            _detailScrollPanel.Rectangle = new Rectangle(0, Program.Common.Instance.headerHeight, r.Width, r.Height - Program.Common.Instance.headerHeight);
        }
    }
}
