using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    /// <summary>
    /// Base of every test class: each test starts in English at default sensitivity. Mono reads
    /// MONO_REGISTRY_PATH only when it starts, so the test command names a temporary folder
    /// there; without one the tests would write the machine's own registry, and refuse to.
    /// </summary>
    public class AppTest
    {
        static AppTest()
        {
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
                throw new InvalidOperationException("Set MONO_REGISTRY_PATH to a temporary folder, as the README's test command does.");
        }

        public AppTest()
        {
            Common.Instance.Language.setLanguage("en");
            Common.Instance.UISensitivity = 0;
        }

        /// <summary>
        /// A second start: Common built anew, loading what Config saved.
        /// </summary>
        internal static Common NewStart()
        {
            return (Common)Activator.CreateInstance(typeof(Common), true);
        }
    }

    /// <summary>
    /// The real MainForm, shown, with keys, pointer and soft keys reaching it through its own
    /// handlers.
    /// </summary>
    public class TestForm : MainForm
    {
        public TestForm()
        {
            Show();
            Application.DoEvents();
        }

        public List<UI.Dialog> Stack
        {
            get { return (List<UI.Dialog>)typeof(MainForm).GetField("dialogStack", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this); }
        }

        public UI.Dialog TopDialog
        {
            get { return Stack[Stack.Count - 1]; }
        }

        public string LeftKey { get { return Menu.MenuItems[0].Text; } }
        public string RightKey { get { return Menu.MenuItems[1].Text; } }

        public void Key(Keys key)
        {
            KeyEventArgs e = new KeyEventArgs(key);
            OnKeyDown(e);
            OnKeyUp(e);
        }

        /// <summary>
        /// Moves the top list's selection to line with Up and Down, then presses Enter.
        /// </summary>
        public void Choose(int line)
        {
            UI.DialogList list = (UI.DialogList)TopDialog;
            while (list.SelectedLine < line) Key(Keys.Down);
            while (list.SelectedLine > line) Key(Keys.Up);
            Key(Keys.Enter);
        }

        /// <summary>
        /// Presses at from, moves in eight steps to to, and releases there.
        /// </summary>
        public void Drag(Point from, Point to)
        {
            OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            for (int i = 1; i <= 8; i++)
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, from.X + (to.X - from.X) * i / 8, from.Y + (to.Y - from.Y) * i / 8, 0));
            OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        /// <summary>
        /// The centre of row line of the top list, where it is now.
        /// </summary>
        public Point Row(int line)
        {
            UI.ScrollList list = ((UI.DialogList)TopDialog).scrollList;
            return new Point(list.Rectangle.Width / 2, Common.Instance.headerHeight + list.ScrollTop + line * list.ListItemHeight + list.ListItemHeight / 2);
        }

        /// <summary>
        /// A private field of o's class or of one of its bases.
        /// </summary>
        internal static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
        }
    }
}
