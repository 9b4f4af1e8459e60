/*
 * Shows the team table as a scrolling dialog list, with one list item per team row that draws an
 * optional image and two text lines.
 */
using System;
using System.Drawing;

namespace Program
{
    public class Teams : UI.DialogList
    {
        public Teams() : base() {
            this.Text = Common.Instance.Language.getString("strTeams");

            for (int i = 0; i < TeamData.cNR_OF_TEAMS; i++) {
                scrollList.ListItems.Add(new TeamsListDialogListItem(i));
            }
            // The scroll extent is item height times item count; for example, 22 rows of 60 pixels
            // give 1320.
            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemNothing(this, UI.Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, UI.Dialog.MenuItem.left);
        }
    }

    public class TeamsListDialogListItem : UI.ScrollListItem
    {
        private int row;
        private Bitmap image = null;
        private String strTeam;
        private String strConstr;

        public TeamsListDialogListItem(int row) : base() {
            this.row = row;
            // An empty flag cell skips loading and leaves image null, so Paint draws no picture.
            if (Common.Instance.TeamData.info[row, (int)(TeamData.fld.flag)] != "") {
                image = Common.Instance.LoadBitmap(Common.Instance.TeamData.info[row, (int)(TeamData.fld.flag)], 40, 20);
            }
            strTeam = Common.Instance.TeamData.info[row, (int)(TeamData.fld.team)];
            // The second text line shows the sportingmanager column, not manager.
            strConstr = Common.Instance.TeamData.info[row, (int)(TeamData.fld.sportingmanager)];
        }

        public override void Paint(Graphics g) {
            if (image != null) {
                // The image sits 3 logical pixels from the left and is centred vertically: in a
                // row 60 high, a 40-high image starts 10 pixels down.
                g.DrawImage(image, Rectangle.Left + 3 * ScreenFactor, Rectangle.Top + (Rectangle.Height - image.Height) / 2);
            }
            TwoStringStyle(g, strTeam, strConstr);
        }
    }
}
