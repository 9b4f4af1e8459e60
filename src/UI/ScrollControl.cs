using System;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// Content taller than its Rectangle, moved by ScrollTop. A press that moves further than the
    /// tap distance drags the content; the speed of the last move keeps it going after release
    /// (DoAutomaticMotion, once a paint); a mostly horizontal move further than the swipe distance
    /// is a gesture. Both distances follow Common.Instance.UISensitivity: -1 low, 0 default, 1 high.
    /// </summary>
    public class ScrollControl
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

        private int _ScrollTop;
        public int ScrollTop
        {
            get { return _ScrollTop; }
            set { _ScrollTop = value; }
        }

        private int _ScrollHeight;
        public int ScrollHeight
        {
            get { return _ScrollHeight; }
            set { _ScrollHeight = value; }
        }

        /// <summary>
        /// Set by MouseUp: -1 when the pointer was swiped to the right (back, as the back slide
        /// moves), 1 when swiped to the left, 0 for anything else.
        /// </summary>
        private int _HorizontalGesture;
        public int HorizontalGesture
        {
            get { return _HorizontalGesture; }
            set { _HorizontalGesture = value; }
        }

        private Point downPoint;
        private Point lastPoint;
        private int downScrollTop;
        private bool pressed;
        private bool dragging;
        private int motionSpeed;

        /// <summary>
        /// How far a pointer may move and still tap: 12, 8 or 4 pixels at factor 1 for low,
        /// default and high sensitivity.
        /// </summary>
        protected int TapDistance
        {
            get { return (8 - 4 * Program.Common.Instance.UISensitivity) * ScreenFactor; }
        }

        public virtual void Paint(Graphics g)
        {
        }

        /// <summary>
        /// Moves the content on by the speed a flick left it with, slowing by a quarter each call,
        /// and stops at either end.
        /// </summary>
        public void DoAutomaticMotion()
        {
            if (motionSpeed == 0) return;

            ScrollTop += motionSpeed;
            motionSpeed = motionSpeed * 3 / 4;
            if (ClampScrollTop()) motionSpeed = 0;
        }

        /// <summary>
        /// Keeps ScrollTop between the lowest value ScrollPanel's keys allow and 0; true when it
        /// had to be moved.
        /// </summary>
        protected bool ClampScrollTop()
        {
            int top = Math.Max(Math.Min(ScrollTop, 0), Math.Min(Rectangle.Height - ScrollHeight, 0));
            bool clamped = top != ScrollTop;
            ScrollTop = top;
            return clamped;
        }

        public virtual void MouseDown(Point p)
        {
            downPoint = p;
            lastPoint = p;
            downScrollTop = ScrollTop;
            pressed = true;
            dragging = false;
            motionSpeed = 0;
            HorizontalGesture = 0;
        }

        public virtual void MouseMove(Point p)
        {
            if (!pressed) return;

            if (!dragging && Math.Abs(p.Y - downPoint.Y) > TapDistance && Math.Abs(p.Y - downPoint.Y) >= Math.Abs(p.X - downPoint.X))
                dragging = true;

            if (dragging)
            {
                motionSpeed = p.Y - lastPoint.Y;
                ScrollTop = downScrollTop + p.Y - downPoint.Y;
                ClampScrollTop();
            }
            lastPoint = p;
        }

        public virtual void MouseUp(Point p)
        {
            if (!pressed) return;
            pressed = false;

            int dx = p.X - downPoint.X;
            int dy = p.Y - downPoint.Y;
            if (dragging) return;

            if (Math.Abs(dx) > 5 * TapDistance && Math.Abs(dx) > Math.Abs(dy))
                HorizontalGesture = -Math.Sign(dx);
            else if (Math.Abs(dx) <= TapDistance && Math.Abs(dy) <= TapDistance)
                Tap(p);
        }

        /// <summary>
        /// A press released within the tap distance of where it started.
        /// </summary>
        protected virtual void Tap(Point p)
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
    }
}
