using System.Drawing;
using UI;

namespace Program
{
    /// <summary>
    /// The main menu, at the bottom of MainForm's dialog stack. MainForm tells the entries apart
    /// by their item types. Today's stage is offered only during the race.
    /// </summary>
    public class MainDialog : DialogList
    {
        public MainDialog()
        {
            Text = Common.Instance.Language.getString("strLeTour");

            if (Common.Instance.EtappeData.NextEtappe() >= 0)
                scrollList.ListItems.Add(new MainDialogNextEtappeItem());
            scrollList.ListItems.Add(new MainDialogEtappesItem());
            scrollList.ListItems.Add(new MainDialogMapItem());
            scrollList.ListItems.Add(new MainDialogTeamsItem());
            scrollList.ListItems.Add(new MainDialogDriversItem());
            scrollList.ListItems.Add(new MainDialogSettingItem());
            scrollList.ListItems.Add(new MainDialogAboutItem());
            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemClose(this, Dialog.MenuItem.left);
            Common.Instance.MainForm.menuItemAbout(this, Dialog.MenuItem.right);
        }

        public override void Paint(Graphics g)
        {
            // Looked up on every paint, as Settings does, so a language change shows at once.
            Text = Common.Instance.Language.getString("strLeTour");
            base.Paint(g);
        }
    }

    /// <summary>
    /// A main menu entry whose label is the resource key given, translated when painted.
    /// </summary>
    public class MainDialogItem : ScrollListItem
    {
        private string strKey;

        public MainDialogItem(string strKey)
        {
            this.strKey = strKey;
        }

        public override void Paint(Graphics g)
        {
            OneStringStyleWithoutImage(g, Common.Instance.Language.getString(strKey));
        }
    }

    public class MainDialogEtappesItem : MainDialogItem
    {
        public MainDialogEtappesItem() : base("strEtappes") { }
    }

    public class MainDialogMapItem : MainDialogItem
    {
        public MainDialogMapItem() : base("strMap") { }
    }

    public class MainDialogTeamsItem : MainDialogItem
    {
        public MainDialogTeamsItem() : base("strTeams") { }
    }

    public class MainDialogDriversItem : MainDialogItem
    {
        public MainDialogDriversItem() : base("strDrivers") { }
    }

    public class MainDialogAboutItem : MainDialogItem
    {
        public MainDialogAboutItem() : base("strAbout") { }
    }

    public class MainDialogSettingItem : MainDialogItem
    {
        public MainDialogSettingItem() : base("strSettings") { }
    }

    /// <summary>
    /// Today's stage, shown as its row in the stage list is.
    /// </summary>
    public class MainDialogNextEtappeItem : EtappeListDialogListItem
    {
        public MainDialogNextEtappeItem() : base(Common.Instance.EtappeData.NextEtappe() + 1) { }
    }
}
