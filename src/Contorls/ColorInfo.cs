/*
 * Holds the colour, coordinate and pixel image shown by a display-only control. Each setter stores
 * its value and writes it straight into the matching label or panel, so the view stays in step
 * with the field. The getters only return the fields, and nothing reads the labels back.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ColorPicker.Contorls
{
    public partial class ColorInfo : UserControl
    {
        private Color rgbColor;
        private Point point;
        private Image pixels;

        /// <summary>
        /// 颜色信息控件构造函数
        /// </summary>
        public ColorInfo()
        {
            InitializeComponent();
            // Double buffering, with all painting done in WM_PAINT, keeps repaints after each
            // property update from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // It only displays, so it takes no focus and the overlay's keys reach TempForm.
            SetStyle(ControlStyles.Selectable, false);
            point = new Point(0, 0);
            // Opaque white matches the designer's "255, 255, 255" and "#FFFFFF" label text, but
            // the labels are not set here.
            rgbColor = Color.FromArgb(255, 255, 255, 255);
            // A blank bitmap sized to the panel is not shown until Pixels is set.
            pixels = new Bitmap(Panel_Pixels.Width, Panel_Pixels.Height);
        }
        /// <summary>
        /// RGB颜色
        /// </summary>
        public Color RgbColor
        {
            get
            {
                return rgbColor;
            }
            set
            {
                rgbColor = value;
                Label_RgbColor.Text = string.Format("{0}, {1}, {2}", rgbColor.R, rgbColor.G, rgbColor.B);
                // For a named colour such as Color.White, ToHtml returns the name instead of a hex
                // string, and alpha is never shown.
                Label_HexColor.Text = ColorTranslator.ToHtml(rgbColor);
            }
        }
        /// <summary>
        /// 光标坐标，相对于你选定屏幕区域的坐标
        /// </summary>
        public Point Point
        {
            get
            {
                return point;
            }
            set
            {
                point = value;
                Label_Coordinate.Text = string.Format("( {0} , {1} )", point.X, point.Y);
            }
        }
        /// <summary>
        /// 光标位置像素图形
        /// </summary>
        public Image Pixels
        {
            get
            {
                return pixels;
            }
            set
            {
                pixels = value;
                // Stretch scales the image to fill the whole 275 by 187 panel, so a small capture
                // is enlarged.
                Panel_Pixels.BackgroundImageLayout = ImageLayout.Stretch;
                Panel_Pixels.BackgroundImage = pixels;
            }
        }
    }
}
