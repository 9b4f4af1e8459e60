/*
 * Holds one process-wide set of shared drawing resources, screen metrics, settings objects and
 * data tables, created once through the static Instance field. The private constructor first
 * measures the primary screen to pick a scale factor of 1 or 2. It then sizes the off-screen
 * bitmaps, pens and header height from that factor, so every scaled value depends on this first
 * step. Next it builds the language and configuration objects, reads the saved language and
 * sensitivity from the configuration, and creates the three data tables. LoadBitmap turns an
 * embedded PNG into a bitmap scaled by the same factor, and TruncateOneLine shortens text with an
 * ellipsis to fit a pixel width.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using UI;
using System.IO;

namespace Program
{
    sealed class Common
    {
        /// <summary>
        /// Built during type initialisation, so the first access to Instance runs the constructor.
        /// The MainForm property must be assigned by a caller before code that uses it runs, such
        /// as the Teams dialog.
        /// </summary>
        public static readonly Common Instance = new Common();

        /// <summary>
        /// Multiplier applied to every logical pixel size; the constructor leaves it at 1 or 2.
        /// </summary>
        private int _ScreenFactor;
        private bool _TouchDevice;
        /// <summary>
        /// Stays 0 unless the platform is a touch device, in which case it is 32 logical pixels (64
        /// at factor 2).
        /// </summary>
        private int _headerHeight;

        private Bitmap _PaintBitmap;
        private Graphics _PaintGraphics;
        private Bitmap _PaintCopyBitmap;
        private Graphics _PaintCopyGraphics;
        private Font _Font;
        private Font _SubFont;
        private Font _SmallFont;
        private Brush _FontBrush;
        private Brush _GrayBrush;
        private Brush _BackBrush;
        private Brush _HighBrush;
        private Brush _HighTextBrush;
        private Pen _Pen;
        private Pen _Pen2;
        private Pen _HighTextPen2;

        private MainForm _MainForm;
        private Language _Language;
        private Config _Config;
        private int _UIStyle;
        private int _UISensitivity;
        private Color _backgroundColor;
        private EtappeData _EtappeData;
        private TeamData _TeamData;
        private DriversData _DriversData;

        private Common() {
            ScreenFactor = 1;

            // WorkingArea goes through the ClientRectangle setter, which resets Y to 0.
            ClientRectangle = Screen.PrimaryScreen.WorkingArea;

            int max;

            // The larger screen side decides the factor: a 480x640 screen gives 640, which is
            // above 400, so the factor is 2; a 240x320 screen gives 320 and keeps factor 1.
            max = Math.Max(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            if (max > 400) {
                ScreenFactor = 2;
            }
            TouchDevice = PlatformDetector.GetPlatform() == Platform.PocketPC;

            // Both off-screen buffers are square at the longer side, so they cover the screen in
            // either orientation.
            PaintBitmap = new Bitmap(max, max);
            PaintGraphics = Graphics.FromImage(PaintBitmap);
            PaintCopyBitmap = new Bitmap(max, max);
            PaintCopyGraphics = Graphics.FromImage(PaintCopyBitmap);
            Font = new Font("Tahoma", 10, FontStyle.Bold);
            SubFont = new Font("Tahoma", 8, FontStyle.Regular);
            SmallFont = new Font("Tahoma", 7, FontStyle.Regular);
            FontBrush = new SolidBrush(Color.Black);
            GrayBrush = new SolidBrush(SystemColors.ScrollBar);
            BackBrush = new SolidBrush(Color.FromArgb(254, 161, 0));
            HighBrush = new SolidBrush(Color.White);
            HighTextBrush = new SolidBrush(SystemColors.HighlightText);
            HighTextBrush = new SolidBrush(Color.Black);
            // Pen widths scale with the factor: 1 and 2 pixels at factor 1, 2 and 4 at factor 2.
            Pen = new Pen(Color.Black, ScreenFactor);
            Pen2 = new Pen(Color.Black, 2 * ScreenFactor);
            HighTextPen2 = new Pen(SystemColors.HighlightText, 2 * ScreenFactor);

            backgroundColor = Color.FromArgb(254, 161, 0);

            if (_TouchDevice) {
                _headerHeight = 32 * _ScreenFactor;
            }

            // Order matters here: Config must exist before the saved language and sensitivity are
            // read, and Language must exist before setLanguage is called on it.
            this.Language = new Language();
            this.Config = new Config("Software\\TaldeTo\\LT2010\\");
            this.Language.setLanguage(Config.LoadLanguage());
            UIStyle = 1;
            UISensitivity = Config.LoadUISensitivity();
            EtappeData = new EtappeData();
            TeamData = new TeamData();
            DriversData = new DriversData();
        }

        public int ScreenFactor
        {
            get { return _ScreenFactor; }
            set { _ScreenFactor = value; }
        }
        public bool TouchDevice
        {
            get { return _TouchDevice; }
            set { _TouchDevice = value; }
        }
        public int headerHeight
        {
            get { return _headerHeight; }
            set { _headerHeight = value; }
        }

        public Bitmap PaintBitmap
        {
            get { return _PaintBitmap; }
            set { _PaintBitmap = value; }
        }
        public Graphics PaintGraphics
        {
            get { return _PaintGraphics; }
            set { _PaintGraphics = value; }
        }

        public Bitmap PaintCopyBitmap
        {
            get { return _PaintCopyBitmap; }
            set { _PaintCopyBitmap = value; }
        }
        public Graphics PaintCopyGraphics
        {
            get { return _PaintCopyGraphics; }
            set { _PaintCopyGraphics = value; }
        }

        public Font Font
        {
            get { return _Font; }
            set { _Font = value; }
        }
        public Font SubFont
        {
            get { return _SubFont; }
            set { _SubFont = value; }
        }
        public Font SmallFont
        {
            get { return _SmallFont; }
            set { _SmallFont = value; }
        }

        public Brush FontBrush
        {
            get { return _FontBrush; }
            set { _FontBrush = value; }
        }
        public Brush GrayBrush
        {
            get { return _GrayBrush; }
            set { _GrayBrush = value; }
        }
        public Brush BackBrush
        {
            get { return _BackBrush; }
            set { _BackBrush = value; }
        }
        public Brush HighBrush
        {
            get { return _HighBrush; }
            set { _HighBrush = value; }
        }
        public Brush HighTextBrush
        {
            get { return _HighTextBrush; }
            set { _HighTextBrush = value; }
        }
        public Pen Pen
        {
            get { return _Pen; }
            set { _Pen = value; }
        }
        public Pen Pen2
        {
            get { return _Pen2; }
            set { _Pen2 = value; }
        }
        public Pen HighTextPen2
        {
            get { return _HighTextPen2; }
            set { _HighTextPen2 = value; }
        }

        /// <summary>
        /// Never set by the constructor, so it is null until a caller assigns it.
        /// </summary>
        public MainForm MainForm
        {
            get { return _MainForm; }
            set { _MainForm = value; }
        }

        public Language Language
        {
            get { return _Language; }
            set { _Language = value; }
        }
        public Config Config
        {
            get { return _Config; }
            set { _Config = value; }
        }
        public int UISensitivity
        {
            get { return _UISensitivity; }
            set { _UISensitivity = value; }
        }
        public int UIStyle
        {
            get { return _UIStyle; }
            set { _UIStyle = value; }
        }

        public Color backgroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; }
        }
        
        public EtappeData EtappeData
        {
            get { return _EtappeData; }
            set { _EtappeData = value; }
        }
        public TeamData TeamData
        {
            get { return _TeamData; }
            set { _TeamData = value; }
        }
        public DriversData DriversData
        {
            get { return _DriversData; }
            set { _DriversData = value; }
        }
        
        private Rectangle clientRectangle;
        public Rectangle ClientRectangle
        {
            get { return clientRectangle; }
            // Y is forced to 0 whatever the caller passes, while X, width and height are kept.
            set {
                clientRectangle = value;
                clientRectangle.Y = 0;
            }
        }

        /// <summary>
        /// Reads the embedded resource named Program.Images.&lt;imageName&gt;.png and returns it
        /// scaled; the resource stream is closed once the scaled copy has been made.
        /// </summary>
        public Bitmap LoadBitmap(string imageName, int width, int height)
        {
            using (Stream s = GetType().Assembly.GetManifestResourceStream("Program.Images." + imageName + ".png"))
                return LoadBitmap(s, width, height);
        }

        /// <summary>
        /// Draws the whole source image stretched into a new bitmap of width and height times
        /// ScreenFactor, so 40x20 becomes 80x40 at factor 2. The source bitmap and Graphics are
        /// disposed here, but the stream is not, and the caller owns the returned bitmap.
        /// </summary>
        public Bitmap LoadBitmap(Stream s, int width, int height)
        {
            Bitmap orgBitmap = new Bitmap(s);
            Bitmap bmp = new Bitmap(width * ScreenFactor, height * ScreenFactor);
            Graphics g = Graphics.FromImage(bmp);

            g.DrawImage(orgBitmap,
                new Rectangle(0, 0, width * ScreenFactor, height * ScreenFactor),
                new Rectangle(0, 0, orgBitmap.Width, orgBitmap.Height),
                GraphicsUnit.Pixel);
            g.Dispose();
            orgBitmap.Dispose();
            return bmp;
        }

        /// <summary>
        /// Returns label unchanged when its measured width is strictly below totalWidth. Otherwise
        /// it drops characters from the end until the text fits in totalWidth minus the ellipsis
        /// width, trims trailing spaces and appends an ellipsis.
        /// </summary>
        public string TruncateOneLine(Graphics g, string label, Font font, int totalWidth)
        {
            int max = totalWidth;
            SizeF measure = g.MeasureString(label, font);
            if (measure.Width < max) {
                return label;
            }

            // The ellipsis width is rounded to the nearest pixel: with totalWidth 100 and an
            // ellipsis 12.6 wide, (int)13.1 is 13, so the text must fit in 87.
            max -= (int)(g.MeasureString("...", font).Width + 0.5);
            string output = label;
            // Removes one character per pass and measures again; if nothing fits, output ends
            // empty and the result is only the ellipsis.
            while (output.Length > 0 && measure.Width > max) {
                output = output.Substring(0, output.Length - 1);
                measure = g.MeasureString(output, font);
            }
            // Strips spaces left before the ellipsis, but stops at one character, so a label cut
            // down to a single space keeps that space.
            while (output.Length > 1 && output.EndsWith(" ")) {
                output = output.Substring(0, output.Length - 1);
            }
            return output + "...";
        }
    }
}
