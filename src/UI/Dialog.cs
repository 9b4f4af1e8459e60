using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// One full screen on MainForm's dialog stack. The soft key texts are resource keys, which
    /// MainForm translates when the dialog comes on top; the actions run when a soft key is
    /// pressed. Input and painting do nothing here: DialogPanel and DialogList forward them.
    /// </summary>
    public class Dialog
    {
        public enum MenuItem { left, right }

        private string _Text;
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        private Color _BackColor;
        public Color BackColor
        {
            get { return _BackColor; }
            set { _BackColor = value; }
        }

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

        private bool _HasScrollControl;
        public bool HasScrollControl
        {
            get { return _HasScrollControl; }
            set { _HasScrollControl = value; }
        }

        private string _LeftMenuItem;
        public string LeftMenuItem
        {
            get { return _LeftMenuItem; }
            set { _LeftMenuItem = value; }
        }

        private string _RightMenuItem;
        public string RightMenuItem
        {
            get { return _RightMenuItem; }
            set { _RightMenuItem = value; }
        }

        private MenuAction _LeftMenuAction;
        public MenuAction LeftMenuAction
        {
            get { return _LeftMenuAction; }
            set { _LeftMenuAction = value; }
        }

        private MenuAction _RightMenuAction;
        public MenuAction RightMenuAction
        {
            get { return _RightMenuAction; }
            set { _RightMenuAction = value; }
        }

        public Dialog()
        {
            BackColor = Program.Common.Instance.backgroundColor;
        }

        public virtual void Paint(Graphics g)
        {
        }

        /// <summary>
        /// The header strip that dialogs paint over their scroll control; headerHeight is 0, and
        /// nothing is drawn, on a desktop.
        /// </summary>
        protected void PaintHeader(Graphics g)
        {
            if (Program.Common.Instance.headerHeight > 0)
            {
                // Header
                g.FillRectangle(Program.Common.Instance.BackBrush, 0, 0, Rectangle.Width, Program.Common.Instance.headerHeight);
                g.DrawString(Text, Program.Common.Instance.Font, Program.Common.Instance.HighBrush, 8 * ScreenFactor, 5 * ScreenFactor);
                // The separator is drawn on the last header row, headerHeight − 1.
                g.DrawLine(Program.Common.Instance.Pen, 0, Program.Common.Instance.headerHeight - 1, Rectangle.Width, Program.Common.Instance.headerHeight - 1);
            }
        }

        public virtual void MouseDown(Point p)
        {
        }

        public virtual void MouseMove(Point p)
        {
        }

        public virtual void MouseUp(Point p)
        {
        }

        public virtual void KeyDown(KeyEventArgs e)
        {
        }

        public virtual void KeyUp(KeyEventArgs e)
        {
        }

        public virtual void KeyLeft(KeyEventArgs e)
        {
        }

        public virtual void KeyRight(KeyEventArgs e)
        {
        }

        public virtual void Resize(Rectangle r)
        {
            Rectangle = r;
        }
    }
}
