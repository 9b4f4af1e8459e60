using System.Drawing;
using System.Resources;

using UI;

namespace Program
{
    // ---------------------------------------------------------------
    // Team
    // ---------------------------------------------------------------
    public class Team : DialogPanel
    {
        // ---------------------------------------------------------------
        // Create the Team Dialog
        // ---------------------------------------------------------------
        public Team( int nTeamNr )
        {
            // We are a bit lucky here: this dialog contains of only a scrollPanel, 
            // No other controls are used, so other controls don't need to be repositioned.
            // In the other dialogs we had to overwrite the Resize()-method...
            this.Text = Common.Instance.TeamData.info[nTeamNr - 1, 0];

            // Setup the detail panel to show the team info
            this.detailScrollPanel = new TeamScrollPanel( nTeamNr );

            // Buttons
            Common.Instance.MainForm.menuItemNothing( this, MenuItem.right );
            // The left soft key pops back to the previous screen and the right one does nothing.
            Common.Instance.MainForm.menuItemBack( this, MenuItem.left );
        }
    }


    // ---------------------------------------------------------------
    // TeamScrollPanel
    // ---------------------------------------------------------------
    public class TeamScrollPanel : ScrollPanel
    {
        /// <summary>
        /// Built once in the constructor and only drawn in Paint.
        /// </summary>
        private string strInfo;

        // ---------------------------------------------------------------
        // Initialisation
        // ---------------------------------------------------------------
        public TeamScrollPanel( int nTeamNr )
        {
            // nTeamNr is one-based, so row nTeamNr - 1 holds this team. Columns 1 to 3 are
            // manager, sporting manager and code.
            strInfo = "";
            strInfo += "Manager: ";
            strInfo += Common.Instance.TeamData.info[nTeamNr - 1, 1] + "\r\n\r\n";
            strInfo += "Sporting Manager: ";
            strInfo += Common.Instance.TeamData.info[nTeamNr - 1, 2] + "\r\n\r\n";
            strInfo += "Code: ";
            strInfo += Common.Instance.TeamData.info[nTeamNr - 1, 3] + "\r\n\r\n";
        }


        // ---------------------------------------------------------------
        // OverwritePaint
        // ---------------------------------------------------------------
        public override void Paint( Graphics g )
        {
            // Let the base druw the frame
            base.Paint( g );

            // Draw the info text
            using ( StringFormat format = new StringFormat() )
                g.DrawString( strInfo, Common.Instance.Font, Common.Instance.FontBrush,
                    new RectangleF(  Rectangle.Left + 8 * ScreenFactor, Rectangle.Top + ScrollTop + 8 * ScreenFactor,
                    Rectangle.Width - 16 * ScreenFactor, ScrollHeight - 16 * ScreenFactor ),
                    format );
        }
    }
}
