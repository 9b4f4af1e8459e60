/*
 * Builds a language picker as a list dialog with fixed entries, each pairing a display name with a
 * two-letter code. It pre-selects the row that matches the current language code. Each row paints
 * only its name, and the code stays on the item for whatever reads the selection.
 */
namespace Program
{
    using UI;
    using System.Drawing;

    public class SettingDialogLanguage : DialogList
    {
        public SettingDialogLanguage()
        {
            Text = Common.Instance.Language.getString("strSelectLanguage");
            // Rows are added in a fixed order, and the switch below hard-codes indices for that
            // order, so adding or reordering entries means updating those indices too.
            scrollList.ListItems.Add(new SettingLanguageListItem("Deutsch", "de"));
            scrollList.ListItems.Add(new SettingLanguageListItem("English", "en"));
            scrollList.ListItems.Add(new SettingLanguageListItem("Español", "es"));
            scrollList.ListItems.Add(new SettingLanguageListItem("Français", "fr"));
            scrollList.ListItems.Add(new SettingLanguageListItem("Nederlands", "nl"));
            scrollList.ListItems.Add(new SettingLanguageListItem("Português", "pt"));

            // Maps the current language code to its row index; any code not listed here, including
            // null, falls through to row 0, the first entry.
            switch (Common.Instance.Language.strLanguage)
            {
                case "de":
                    scrollList.SelectedLine = 0;
                    break;

                case "en":
                    scrollList.SelectedLine = 1;
                    break;

                case "es":
                    scrollList.SelectedLine = 2;
                    break;

                case "fr":
                    scrollList.SelectedLine = 3;
                    break;

                case "nl":
                    scrollList.SelectedLine = 4;
                    break;

                case "pt":
                    scrollList.SelectedLine = 5;
                    break;

                default:
                    scrollList.SelectedLine = 0;
                    break;
            }
            // Scroll height is the row height times the row count, so six rows give six times
            // ListItemHeight; this must run after every Add call.
            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;
            // The right menu slot gets menuItemNothing and the left gets menuItemBack, the same
            // pair the other settings dialogs set.
            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, UI.Dialog.MenuItem.left);
        }
    }

    /// <summary>
    /// List row that holds a language's display name and code; only the name is drawn.
    /// </summary>
    public class SettingLanguageListItem : UI.ScrollListItem
    {
        /// <summary>
        /// The widget text
        /// </summary>
        public string strLanguage;

        /// <summary>
        /// abbreviation for language
        /// </summary>
        public string strLangCode;

        /// <summary>
        /// Konstruktor for ScrollListItem
        /// </summary>
        /// <param name="strLanguage">language</param>
        /// <param name="strLangCode">abbreviation for language</param>

        public SettingLanguageListItem(string strLanguage, string strLangCode)
        {
            this.strLanguage = strLanguage;
            this.strLangCode = strLangCode;
        }

        /// <summary>
        /// Paint the SettingLanguageListItem
        /// </summary>
        /// <param name="g">Grafphics for Drawing</param>

        public override void Paint(Graphics g)
        {
            // Drawn as a single text line with no icon, unlike the rows of the top-level settings
            // list.
            OneStringStyleWithoutImage(g, strLanguage);

        }
    }
}
