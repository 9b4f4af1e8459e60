/*
 * Builds a scrolling list with one entry per row of the shared driver table, showing the driver's
 * two name columns on the first line and the looked-up team name on the second. Drivers fills the
 * list and sizes its scroll area in its constructor. Each DriversListDialogListItem builds its two
 * strings once and only draws them when painted.
 */
using System.Drawing;
using System.Resources;

using UI;

namespace Program
{
    // ---------------------------------------------------------------
    // Drivers
    // ---------------------------------------------------------------
    public class Drivers : DialogList        // Every list is a (scrollable) Dialog
    {
        // ---------------------------------------------------------------
        // Initialisation
        // ---------------------------------------------------------------
        public Drivers()
        {
            // Create a list of 198 (static) items.
            this.Text = Common.Instance.Language.getString( "strDrivers" );
            // Row indexes run from 0 to cNR_OF_DRIVERS - 1 and go straight to the item, which
            // reads that row of DriversData.info.
            for( int i = 0; i < DriversData.cNR_OF_DRIVERS; i++ )
                scrollList.ListItems.Add( new DriversListDialogListItem( i ) );
            // Item height times item count, so every row can be scrolled into view.
            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            // Set the left menu item to back navigation
            Common.Instance.MainForm.menuItemNothing( this, MenuItem.right );
            Common.Instance.MainForm.menuItemBack( this, MenuItem.left );
        }
    }


    // ---------------------------------------------------------------
    // DriversListDialogListItem
    // ---------------------------------------------------------------
    public class DriversListDialogListItem : ScrollListItem
    {
        private int row;
        public int nDriverNr;
        private string strDriver;
        private string strTeam;

        public DriversListDialogListItem( int row )
        {
            this.row = row;

            // sets the name
            strDriver = Common.Instance.DriversData.info[row, 0] + " "
                + Common.Instance.DriversData.info[row, 1];
            // Column 2 of the driver row holds a team row index as text; int.Parse turns it into
            // the row of TeamData.info whose column 0 is the team name, and throws if the text is
            // not an integer.
            strTeam = Common.Instance.Language.getString( "strTeam" ) + ": " +
                Common.Instance.TeamData.info[int.Parse(
                Common.Instance.DriversData.info[row, 2]), 0];
        }


        // Overwrite the Paint method to paint it optimally
        public override void Paint( System.Drawing.Graphics g )
        {
            TwoStringStyleWithoutImage( g, strDriver, strTeam );
        }
    }
}
