/*
 * Draws the About content inside a scroll panel: a bitmap scaled to the panel width, then a block
 * of version and contact text below it. Both are offset by ScrollTop, so scrolling moves them
 * together. The colour of the bitmap's top-left pixel is drawn as transparent.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace Program
{
    public class AboutScrollPanel : UI.ScrollPanel
    {
        private Bitmap image;
        private int imageHeight;

        private string strInfo;

        private ImageAttributes attr = new ImageAttributes();

        public AboutScrollPanel()
            : base()
        {
            image = Common.Instance.LoadBitmap("taldeto", 320, 175);
            // Passing the same colour as both low and high bound makes exactly that one colour
            // transparent when the image is drawn with attr.
            attr.SetColorKey(image.GetPixel(0, 0), image.GetPixel(0, 0));

            // Keeps the bitmap's aspect ratio at the panel width. An image 320 wide and 175 high
            // on a 240-wide panel gives 240 × 175 / 320 = 131, since integer division drops the
            // .25.
            imageHeight = (Rectangle.Width * image.Size.Height) / image.Size.Width;

            strInfo = "\r\nVersion: 1.1\r\n\r\n";

            strInfo += "Internet: www.tourapp.example\r\n";
            strInfo += "E-Mail: mobile@tourapp.example\r\n";
            strInfo += "Twitter: tourappmobile\r\n\r\n";

            strInfo += "(c) TaldeTo Internetsolutions 2010\r\n\r\n";
        }

        public override void Paint(Graphics g)
        {
            // Runs the inherited automatic motion first, so ScrollTop is up to date before the
            // image and text are placed.
            base.Paint(g);

            g.DrawImage(image, new Rectangle(Rectangle.Left, (Rectangle.Top + ScrollTop), Rectangle.Width, imageHeight)
                    , 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);

            // The text box starts 8 × ScreenFactor below the image and ends as far short of
            // ScrollHeight.
            using (StringFormat format = new StringFormat())
                g.DrawString(strInfo, Common.Instance.Font, Common.Instance.FontBrush
                    , new RectangleF(Rectangle.Left + 8 * ScreenFactor, Rectangle.Top + ScrollTop + imageHeight + 8 * ScreenFactor, Rectangle.Width - 16 * ScreenFactor, ScrollHeight - imageHeight - 16 * ScreenFactor)
                    , format);
        }
    }
}
