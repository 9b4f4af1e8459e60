/*
 * Builds a scrollable dialog with one row for each stage from 1 to EtappeData.cNR_OF_ETAPPES, with
 * the row returned by NextEtappe selected first. Each row paints its text from the EtappeData.info
 * table.
 */
using System.Drawing;
using UI;

namespace Program{
	public class EtappeListDialogList : UI.DialogList{
		public EtappeListDialogList(){
			Text=Common.Instance.Language.getString("strEtappes")+" Le Tour 2010";

			for(int i=1;i<=EtappeData.cNR_OF_ETAPPES;i++){
				scrollList.ListItems.Add(new EtappeListDialogListItem(i));
			}
			// The scroll height covers exactly all rows, so the list ends at the last stage.
			scrollList.ScrollHeight=scrollList.ListItemHeight*scrollList.ListItems.Count;

			scrollList.SelectedLine=Common.Instance.EtappeData.NextEtappe();

			Common.Instance.MainForm.menuItemNothing(this,Dialog.MenuItem.right);
			Common.Instance.MainForm.menuItemBack(this,Dialog.MenuItem.left);

		}
	}

	public class EtappeListDialogListItem : UI.ScrollListItem{
		int row;

		public EtappeListDialogListItem(int row){
			this.row=row;
		}

		public override void Paint(Graphics g){
			// Rows start at 1, so row-1 indexes info. Column 1 is translated through getString,
			// and the other columns are shown as stored.
			TwoStringStyleWithoutImage(g,
				Common.Instance.EtappeData.info[row-1,0]+". "
				+Common.Instance.EtappeData.info[row-1,3],
				
				Common.Instance.EtappeData.info[row-1,2]
				+" / "+Common.Instance.EtappeData.info[row-1,4]
				+" / "+Common.Instance.Language.getString(Common.Instance.EtappeData.info[row-1,1]));
		}
	}
}
