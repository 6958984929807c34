using ColorPicker.Model;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ColorPicker.Controls
{
    /// <summary>
    /// What the colour box and the vertical slider share: one current colour, held both as RGB and
    /// as HslColor, the channel mode, the gradient bitmap and picking with the mouse.
    /// </summary>
    public abstract class ColorControlBase : Control
    {
        public delegate void ColorChangedEventHandler(object sender, ColorChangedEventArgs args);

        /// <summary>
        /// Raised when the user picks with the mouse, never when a property is set from code.
        /// </summary>
        public event ColorChangedEventHandler ColorChanged;

        /// <summary>
        /// The box's axes for each mode, in the order of ColorModes, as (across, up) indexes into
        /// Channels: B and G for Red, B and R for Green, R and G for Blue, S and L for Hue, H and L
        /// for Saturation, H and S for Luminance.
        /// </summary>
        private static readonly int[,] axes = { { 2, 1 }, { 2, 0 }, { 0, 1 }, { 1, 2 }, { 0, 2 }, { 0, 1 } };
        private ColorModes colorMode = ColorModes.Hue;
        private Color rgbColor;
        private HslColor hslColor;
        private Bitmap gradient;
        private string gradientKey;

        protected ColorControlBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// 颜色模式。Setting it moves the nub or the marker to the current colour and repaints.
        /// </summary>
        public ColorModes ColorMode
        {
            get { return colorMode; }
            set
            {
                colorMode = value;
                Place();
                Invalidate();
            }
        }

        /// <summary>
        /// RGB颜色
        /// </summary>
        public Color ColorRGB
        {
            get { return rgbColor; }
            set
            {
                rgbColor = value;
                hslColor = HslColor.FromColor(value);
                Place();
                Invalidate();
            }
        }

        /// <summary>
        /// HSL颜色
        /// </summary>
        public HslColor ColorHSL
        {
            get { return hslColor; }
            set
            {
                hslColor = value;
                rgbColor = value.RgbColor;
                Place();
                Invalidate();
            }
        }

        /// <summary>
        /// The index into Channels of the channel that the mode names, which the slider moves.
        /// </summary>
        protected int ModeChannel
        {
            get { return (int)colorMode % 3; }
        }

        protected int AcrossChannel
        {
            get { return axes[(int)colorMode, 0]; }
        }

        protected int UpChannel
        {
            get { return axes[(int)colorMode, 1]; }
        }

        /// <summary>
        /// The current colour's three channels in the mode's space, each 0 to 1: R, G and B over
        /// 255 in the RGB modes, H, S and L in the others.
        /// </summary>
        protected double[] Channels()
        {
            return colorMode < ColorModes.Hue
                ? new[] { rgbColor.R / 255d, rgbColor.G / 255d, rgbColor.B / 255d }
                : new[] { hslColor.H, hslColor.S, hslColor.L };
        }

        private Color ToColor(double[] channels)
        {
            return colorMode < ColorModes.Hue
                ? Color.FromArgb((int)Math.Round(channels[0] * 255), (int)Math.Round(channels[1] * 255), (int)Math.Round(channels[2] * 255))
                : new HslColor(channels[0], channels[1], channels[2]).RgbColor;
        }

        /// <summary>
        /// Makes the channels the user picked the current colour, repaints and raises ColorChanged.
        /// </summary>
        protected void Pick(double[] channels)
        {
            if (colorMode < ColorModes.Hue)
            {
                rgbColor = Color.FromArgb(rgbColor.A, ToColor(channels));
                hslColor = HslColor.FromColor(rgbColor);
            }
            else
            {
                hslColor = new HslColor(hslColor.A, channels[0], channels[1], channels[2]);
                rgbColor = hslColor.RgbColor;
            }
            Invalidate();
            ColorChanged?.Invoke(this, new ColorChangedEventArgs());
        }

        /// <summary>
        /// The gradient of the given size: the up channel runs from 1 at the top to 0 at the
        /// bottom, the across channel (none when it is -1) from 0 at the left to 1 at the right,
        /// and the other channels keep the current colour's values. It is rebuilt only when the
        /// mode, the size or those held values change.
        /// </summary>
        protected Bitmap Gradient(Size size, int across, int up)
        {
            double[] channels = Channels();
            channels[up] = 0;
            if (across >= 0) channels[across] = 0;
            string key = colorMode + " " + size + " " + string.Join(" ", channels);
            if (key != gradientKey)
            {
                gradient?.Dispose();
                gradient = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
                BitmapData data = gradient.LockBits(new Rectangle(Point.Empty, size), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                int[] row = new int[size.Width];
                for (int y = 0; y < size.Height; y++)
                {
                    channels[up] = 1 - ToValue(y, size.Height);
                    for (int x = 0; x < size.Width; x++)
                    {
                        if (across >= 0) channels[across] = ToValue(x, size.Width);
                        row[x] = ToColor(channels).ToArgb();
                    }
                    Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, size.Width);
                }
                gradient.UnlockBits(data);
                gradientKey = key;
            }
            return gradient;
        }

        /// <summary>
        /// The value, 0 to 1, of a pixel offset along a run of the given length in pixels.
        /// </summary>
        protected static double ToValue(int offset, int length)
        {
            return offset / (length - 1d);
        }

        /// <summary>
        /// The pixel offset of a value, 0 to 1, along a run of the given length in pixels.
        /// </summary>
        protected static int ToOffset(double value, int length)
        {
            return (int)Math.Round(value * (length - 1));
        }

        /// <summary>
        /// Keeps a pixel offset within a run of the given length.
        /// </summary>
        protected static int Clamp(int offset, int length)
        {
            return Math.Max(0, Math.Min(length - 1, offset));
        }

        /// <summary>
        /// Puts the nub or the marker where the current colour lies.
        /// </summary>
        protected abstract void Place();

        /// <summary>
        /// Takes the colour at a point the user pressed or dragged to.
        /// </summary>
        protected abstract void PickAt(Point point);

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) PickAt(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left) PickAt(e.Location);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Place();
        }
    }
}
