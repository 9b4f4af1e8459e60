/*
 * Shows the details of one stage, picked by its one-based number: the window title joins the stage
 * code and route name, and a scrolling panel shows a course image followed by date, length and
 * type text. Etappe creates EtappePrixScrollPanel with the same number. The panel builds its text
 * once in its constructor and redraws image and text on every Paint. Rows whose code column is "R"
 * get no image and no length line, and the same check guards both the constructor and Paint, so
 * image is only drawn on rows where it was loaded.
 */
using System.Drawing;
using System.Resources;

using UI;

namespace Program
{
    // ---------------------------------------------------------------
    // Etappe
    // ---------------------------------------------------------------
    public class Etappe : DialogPanel
    {
        private int _SelectedLine;
        /// <summary>
        /// Holds the one-based stage number given to the constructor, not a zero-based row.
        /// </summary>
        public int SelectedLine
        {
            get { return _SelectedLine; } 
            set { _SelectedLine = value; }
        }


        // ---------------------------------------------------------------
        // Create the Etappe Dialog
        // ---------------------------------------------------------------
        public Etappe( int etappeNo )
        {
            // We are a bit lucky here: this dialog contains of only a scrollPanel, 
            // No other controls are used, so other controls don't need to be repositioned.
            // In the other dialogs we had to overwrite the Resize()-method...
            this.Text = Common.Instance.EtappeData.info[etappeNo - 1, 0] + ". " + Common.Instance.EtappeData.info[etappeNo - 1, 3];
            // The panel gets the same one-based number and reads row etappeNo - 1.
            this.detailScrollPanel = new EtappePrixScrollPanel( etappeNo );

            // Set selected item
            _SelectedLine = etappeNo;

            // Buttons
            Common.Instance.MainForm.menuItemNothing( this, MenuItem.right );
            Common.Instance.MainForm.menuItemBack( this, MenuItem.left );
        }
    }


    // ---------------------------------------------------------------
    // EtappePrixScrollPanel
    // ---------------------------------------------------------------
    public class EtappePrixScrollPanel : ScrollPanel
    {
        private int etappeNo;
        private Bitmap image;
        private int imageHeight;
        private int imageWidth;
        private string strInfo;

        // ---------------------------------------------------------------
        // Initialisation
        // ---------------------------------------------------------------
        public EtappePrixScrollPanel(int etappeNr)
        {
            etappeNo = etappeNr;

            if( Common.Instance.EtappeData.info[etappeNo - 1, 0] != "R" )
            {
                // The bitmap name is "c" plus the one-based number, so stage number 5 loads "c5".
                image = Common.Instance.LoadBitmap("c" + etappeNr.ToString(), 240, 369 );
                // Scales the image height to the panel width, keeping its aspect ratio with
                // integer division: a 200x300 image in a 240-wide panel gives 240*300/200 = 360.
                this.imageHeight = Rectangle.Width * image.Size.Height / image.Size.Width;
                strInfo = "";
                strInfo += Common.Instance.Language.getString("strDate") + ": " + Common.Instance.EtappeData.info[etappeNo - 1, 2] + "\r\n";
                strInfo += Common.Instance.Language.getString("strLength") + ": " + Common.Instance.EtappeData.info[etappeNo - 1, 4] + "\r\n";
                // Column 1 is a language key, so the type is translated through Language.getString
                // like the labels.
                strInfo += Common.Instance.Language.getString("strType") + ": " + Common.Instance.Language.getString( Common.Instance.EtappeData.info[etappeNo - 1, 1] );
            }

            else
            {
                // Zero height lets Paint place the text at the top of the panel.
                imageHeight = 0;
                strInfo = "";
                strInfo += Common.Instance.Language.getString("strDate") + ": " + Common.Instance.EtappeData.info[etappeNo - 1, 2] + "\r\n";
                strInfo += Common.Instance.Language.getString("strType") + ": " + Common.Instance.Language.getString( Common.Instance.EtappeData.info[etappeNo - 1, 1] );
            }
        }


        // ---------------------------------------------------------------
        // OverwritePaint
        // ---------------------------------------------------------------
        public override void Paint( Graphics g )
        {
            // Let the base druw the frame
            base.Paint( g );

            // imageHeight, set in either branch, is used below to start the text under the image
            // with an 8*ScreenFactor margin and to shrink the text area by the same amount.
            if( Common.Instance.EtappeData.info[etappeNo - 1, 0] != "R" ) 
            {
                // Recomputed on each paint so a change in panel width rescales the image.
                this.imageHeight = Rectangle.Width * image.Size.Height / image.Size.Width;
                this.imageWidth = Rectangle.Width;

                // Draw the image. Draw the entire image to the screen
                g.DrawImage( image,
                        new Rectangle( Rectangle.Left, Rectangle.Top + ScrollTop, imageWidth, imageHeight ),
                        new Rectangle( 0, 0, image.Width, image.Height ), GraphicsUnit.Pixel );
            }

            else
                imageHeight = 0;

            // Draw the info text
            using ( StringFormat format = new StringFormat() )
                g.DrawString( strInfo, Common.Instance.Font, Common.Instance.FontBrush,
                    new RectangleF(  Rectangle.Left + 8 * ScreenFactor, Rectangle.Top + ScrollTop + imageHeight + 8 * ScreenFactor,
                    Rectangle.Width - 16 * ScreenFactor, ScrollHeight - imageHeight - 16 * ScreenFactor ),
                    format );
       }
    }
}
