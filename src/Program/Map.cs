/*
 * Shows the route map dialog, with a MapScrollPanel as its content and back on the left menu item.
 */
using UI;

namespace Program{

	public class Map : UI.DialogPanel{

		public Map(){

			Text=Common.Instance.Language.getString("strMap")+" Le Tour 2010";

			detailScrollPanel=new MapScrollPanel();

			Common.Instance.MainForm.menuItemNothing(this,Dialog.MenuItem.right);
			Common.Instance.MainForm.menuItemBack(this,Dialog.MenuItem.left);

		}
}
}
