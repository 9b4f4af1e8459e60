/*
 * Builds a sensitivity picker with three rows, labelled with localized low, default and high
 * strings and holding the values -1, 0 and +1. It pre-selects the row for the current
 * UISensitivity. Rows paint only their label, and the number stays on the item.
 */
namespace Program
{
    using UI;
    using System.Drawing;

    public class SettingDialogUISensitivity : DialogList
    {
        public SettingDialogUISensitivity()
        {
            Text = Common.Instance.Language.getString("strSensitivity");
            // Each row's index equals its value plus one (-1 to 0, 0 to 1, +1 to 2), and the
            // switch below relies on this.
            scrollList.ListItems.Add(new SettingUISensitivityListItem(Common.Instance.Language.getString("strLow"), -1));
            scrollList.ListItems.Add(new SettingUISensitivityListItem(Common.Instance.Language.getString("strDefault"), 0));
            scrollList.ListItems.Add(new SettingUISensitivityListItem(Common.Instance.Language.getString("strHigh"), 1));

            // Any value outside -1 to +1 selects row 0, the low entry, not the default row.
            switch (Common.Instance.UISensitivity)
            {
                case -1:
                    scrollList.SelectedLine = 0;
                    break;

                case 0:
                    scrollList.SelectedLine = 1;
                    break;

                case +1:
                    scrollList.SelectedLine = 2;
                    break;

                default:
                    scrollList.SelectedLine = 0;
                    break;
            }
            // Three rows make the scroll height three times ListItemHeight.
            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;
            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, UI.Dialog.MenuItem.left);
        }
    }

    /// <summary>
    /// List row that pairs a localized label with its sensitivity value.
    /// </summary>
    public class SettingUISensitivityListItem : UI.ScrollListItem
    {
        /// <summary>
        /// The widget text
        /// </summary>
        public string strSensitivity;

        /// <summary>
        /// sensitivity value
        /// </summary>
        public int nSensitivity;

        /// <summary>
        /// Konstruktor for ScrollListItem
        /// </summary>
        /// <param name="strSensitivity">sensitivity text</param>
        /// <param name="nSensitivity">sensitivity value</param>

        public SettingUISensitivityListItem(string strSensitivity, int nSensitivity)
        {
            this.strSensitivity = strSensitivity;
            this.nSensitivity = nSensitivity;
        }

        /// <summary>
        /// Paint the SettingUISensitivityListItem
        /// </summary>
        /// <param name="g">Grafphics for Drawing</param>

        public override void Paint(Graphics g)
        {
            // Only the label is drawn, without an icon.
            OneStringStyleWithoutImage(g, strSensitivity);

        }
    }
}
