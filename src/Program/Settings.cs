/*
 * Builds the top-level settings list with two entries, language and sensitivity, each drawn as an
 * icon next to a localized label. The dialog title and both labels are looked up when painted
 * rather than when built. A change of language therefore shows on the next repaint without
 * rebuilding the list.
 */
namespace Program
{
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Text;
    using UI;

    /// <summary>
    /// Settings. Just a scroll list
    /// </summary>
    public class Settings : UI.DialogList
    {
        public Settings()
        {
            // The language entry comes first and the sensitivity entry second; the scroll height
            // below counts both.
            scrollList.ListItems.Add(new SettingsDialogLanguage());
            scrollList.ListItems.Add(new SettingsDialogUISensitivity());

            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;
            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, UI.Dialog.MenuItem.left);
        }

        /// <summary>
        /// Paint the settings dialog
        /// </summary>
        /// <param name="g">Graphics from the paint-event</param>

        public override void Paint(Graphics g)
        {
            // The title is set at paint time so that it follows the current language on each
            // repaint.
            Text = Common.Instance.Language.getString("strSettings");
            base.Paint(g);
        }
    }

    public class SettingsDialogLanguage : UI.ScrollListItem
    {
        private Bitmap image;
        private ImageAttributes attr;

        public SettingsDialogLanguage()
        {
            // The icon is loaded once here and reused on every paint.
            image = Common.Instance.LoadBitmap("language", 32, 32);
            attr = new ImageAttributes();
            // The top-left pixel's colour is both the low and the high bound of the key, so only
            // that exact colour is drawn as transparent.
            attr.SetColorKey(image.GetPixel(0, 0), image.GetPixel(0, 0));
        }

        public override void Paint(Graphics g)
        {
            // The icon sits 8 times ScreenFactor from the left edge and is centred vertically, so
            // a 40-pixel row with a 32-pixel image gets a top offset of 4. It is drawn at its own
            // size through the colour key.
            g.DrawImage(image, new Rectangle(Rectangle.Left + 8 * ScreenFactor, Rectangle.Top + (Rectangle.Height - image.Height) / 2, image.Width, image.Height),
                        0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);
            // OneStringStyle is used here rather than OneStringStyleWithoutImage, because this row
            // has an icon.
            OneStringStyle(g, Common.Instance.Language.getString("strLanguage"));
        }
    }

    public class SettingsDialogUISensitivity : UI.ScrollListItem
    {
        private Bitmap image;
        private ImageAttributes attr;

        public SettingsDialogUISensitivity()
        {
            // The icon is loaded and keyed in the same way as the language entry.
            image = Common.Instance.LoadBitmap("sensitivity", 32, 32);
            attr = new ImageAttributes();
            attr.SetColorKey(image.GetPixel(0, 0), image.GetPixel(0, 0));
        }

        public override void Paint(Graphics g)
        {
            // Same placement rule as the language icon: indented by 8 times ScreenFactor and
            // centred vertically.
            g.DrawImage(image, new Rectangle(Rectangle.Left + 8 * ScreenFactor, Rectangle.Top + (Rectangle.Height - image.Height) / 2, image.Width, image.Height),
                        0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);
            OneStringStyle(g, Common.Instance.Language.getString("strSensitivity"));
        }
    }
}
