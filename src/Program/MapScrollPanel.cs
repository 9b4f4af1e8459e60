/*
 * Paints a map bitmap scaled to the panel width, with the wrapped route-info text below it. Both
 * are shifted by ScrollTop.
 */
using System.Drawing;
using UI;

namespace Program{
	public class MapScrollPanel : UI.ScrollPanel{
		Bitmap image;
		int imageHeight;
		string strInfo;

		public MapScrollPanel(){
			image=Common.Instance.LoadBitmap("map",360,470);
			// Keeps the bitmap's aspect ratio at panel width, so a 360 by 470 bitmap in a 240-wide
			// panel gives 313.
			imageHeight=Rectangle.Width*image.Size.Height/image.Size.Width;

			strInfo=Common.Instance.Language.getString("strRouteInfo");
		}

		public override void Paint(Graphics g){
			base.Paint(g);

			g.DrawImage(image,new Rectangle(Rectangle.Left,Rectangle.Top+ScrollTop,Rectangle.Width,imageHeight),
				new Rectangle(0,0,image.Width,image.Height),GraphicsUnit.Pixel);
			
			using(StringFormat format=new StringFormat())
				g.DrawString(strInfo,Common.Instance.Font,Common.Instance.FontBrush,new RectangleF(Rectangle.Left+8*ScreenFactor,Rectangle.Top+ScrollTop+imageHeight+8*ScreenFactor,Rectangle.Width-16*ScreenFactor,ScrollHeight-imageHeight-16*ScreenFactor),format);
		}
	}
}
