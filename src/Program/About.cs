/*
 * Sets up the About dialog with a translated title, an AboutScrollPanel as its content, and right
 * and left menu items registered through MainForm.
 */
namespace Program
{
    public class About : UI.DialogPanel
    {
        public About() : base()
        {
            Text = Common.Instance.Language.getString("strAbout") + " LeTour 2010 Mobile";

            detailScrollPanel = new AboutScrollPanel();

            Common.Instance.MainForm.menuItemVisitSite(this, MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, MenuItem.left);
        }
    }
}
