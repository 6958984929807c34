using System;
using System.ComponentModel;
using System.Drawing;

namespace ColorPicker.Model
{
    /// <summary>
    /// 用于处理HSL颜色值和RGB颜色值的结构体
    /// </summary>
    public struct HslColor
    {
        /// <summary>
        /// All three channels are fractions in 0..1, so a hue of 0.5 means 180 degrees. Alpha is
        /// 0..255.
        /// </summary>
        private double hue;
        private double luminance;
        private double saturation;
        private int alpha;
        /// <summary>
        /// 色相
        /// </summary>
        [DefaultValue(typeof(Double), "0")]
        [Description("H channel value")]
        [Category("Appearance")]
        public double H
        {
            get { return hue; }
            // Out-of-range input is clamped rather than rejected: 1.2 stores 1 and -0.3 stores 0.
            // The constructors store their arguments as given, without this clamping.
            set { hue = value > 1 ? 1 : value < 0 ? 0 : value; }
        }
        /// <summary>
        /// 亮度
        /// </summary>
        [DefaultValue(typeof(Double), "0")]
        [Description("L channel value")]
        [Category("Appearance")]
        public double L
        {
            get { return luminance; }
            set { luminance = value > 1 ? 1 : value < 0 ? 0 : value; }
        }
        /// <summary>
        /// 饱和度
        /// </summary>
        [DefaultValue(typeof(Double), "0")]
        [Description("S channel value")]
        [Category("Appearance")]
        public double S
        {
            get { return saturation; }
            set { saturation = value > 1 ? 1 : value < 0 ? 0 : value; }
        }
        /// <summary>
        /// Alpha通道值
        /// </summary>
        public int A
        {
            get { return alpha; }
            set { alpha = value > 255 ? 255 : value < 0 ? 0 : value; }
        }
        /// <summary>
        /// RGB颜色，RGBColor
        /// </summary>
        public Color RgbColor
        {
            get { return HslToColor(); }
            set { ColorToHsl(value); }
        }
        /// <summary>
        /// HslColor构造函数
        /// </summary>
        /// <param name="a">RGB颜色的Alpha通道值</param>
        /// <param name="h">HSL颜色的H通道值</param>
        /// <param name="s">HSL颜色的S通道值</param>
        /// <param name="l">HSL颜色的L通道值</param>
        public HslColor(int a, double h, double s, double l)
        {
            alpha = a;
            hue = h;
            saturation = s;
            luminance = l;
        }
        /// <summary>
        /// HslColor构造函数
        /// </summary>
        /// <param name="h">H通道值</param>
        /// <param name="s">S通道值</param>
        /// <param name="l">L通道值</param>
        public HslColor(double h, double s, double l) : this(255, h, s, l)
        {
        }
        /// <summary>
        /// HslColor构造函数
        /// </summary>
        /// <param name="color">RGB颜色</param>
        public HslColor(Color color) : this(0, 0, 0)
        {
            // this(0, 0, 0) is required because a struct constructor must assign every field
            // before it can call an instance method such as ColorToHsl.
            ColorToHsl(color);
        }
        /// <summary>
        /// 将RGB颜色转换为HSL颜色
        /// </summary>
        /// <param name="color">RGB颜色值</param>
        private void ColorToHsl(Color color)
        {
            alpha = color.A;
            int max = Math.Max(Math.Max(color.R, color.G), color.B);
            int min = Math.Min(Math.Min(color.R, color.G), color.B);

            // Luminance is the largest channel over 255, and saturation is the spread over that
            // largest channel. For (255, 128, 0): L = 1 and S = (255 - 0) / 255 = 1.
            luminance = max / 255d;
            saturation = max == 0 ? 0 : (max - min) / (double)max;

            // A gray (max == min) gets 0, so nothing divides by zero and its hue ends up 0.
            double degreesPerUnit = max == min ? 0 : 60d / (max - min);
            // Hue is stored as a fraction of 360. For (255, 128, 0): 60 / 255 * 128 / 360 ≈
            // 0.0837. In the red sector a B above G makes the offset negative, so 360 is added to
            // keep the result in 0..1.
            if (max == color.R)
                hue = color.G < color.B ? (360 + degreesPerUnit * (color.G - color.B)) / 360 : (degreesPerUnit * (color.G - color.B)) / 360;
            else if (max == color.G)
                hue = (120 + degreesPerUnit * (color.B - color.R)) / 360;
            else if (max == color.B)
                hue = (240 + degreesPerUnit * (color.R - color.G)) / 360;
            else
                hue = 0;
        }
        /// <summary>
        /// 将HSL颜色转换为RGB颜色
        /// </summary>
        /// <returns>RGB颜色</returns>
        private Color HslToColor()
        {
            int min, max, rising, falling;
            // max is the largest channel and min the smallest. spread is their difference as a
            // fraction of 255.
            max = Round(luminance * 255);
            min = Round((1 - saturation) * luminance * 255);
            double spread = (max - min) / 255d;

            // There are six sectors of 1/6 each, and 1530 is 6 * 255, so within a sector the
            // varying channel moves linearly between min and max. For hue 0.0837 with L = 1 and
            // S = 1: rising = 0.0837 * 1530 ≈ 128, which gives back (255, 128, 0).
            if (hue >= 0 && hue <= 0.16666666666666666)
            {
                rising = Round(hue * spread * 1530 + min);
                // Color.FromArgb throws if a component leaves 0..255. With H, S and L in 0..1,
                // every channel stays inside that range.
                return Color.FromArgb(alpha, max, rising, min);
            }
            // Each test relies on the earlier ones having failed, so only the upper bound is
            // checked. A hue above 1 falls through to black with the stored alpha.
            if (hue <= 0.3333333333333333)
            {
                // On this falling edge the channel starts at max and drops toward min as hue grows.
                falling = Round(-((hue - 0.16666666666666666) * spread) * 1530 + max);
                return Color.FromArgb(alpha, falling, max, min);
            }
            if (hue <= 0.5)
            {
                rising = Round((hue - 0.3333333333333333) * spread * 1530 + min);
                return Color.FromArgb(alpha, min, max, rising);
            }
            if (hue <= 0.6666666666666666)
            {
                falling = Round(-((hue - 0.5) * spread) * 1530 + max);
                return Color.FromArgb(alpha, min, falling, max);
            }
            if (hue <= 0.8333333333333334)
            {
                rising = Round((hue - 0.6666666666666666) * spread * 1530 + min);
                return Color.FromArgb(alpha, rising, min, max);
            }
            if (hue <= 1)
            {
                falling = Round(-((hue - 0.8333333333333334) * spread) * 1530 + max);
                return Color.FromArgb(alpha, max, min, falling);
            }
            return Color.FromArgb(alpha, 0, 0, 0);
        }
        /// <summary>
        /// 四舍五入
        /// </summary>
        /// <param name="val">源值，如val = 5.6，返回6</param>
        private int Round(double val)
        {
            // Values of 0 or more round half up, so 5.5 gives 6. A negative value moves toward
            // zero instead, so -1.7 gives -1.
            return (int)(val + 0.5);
        }
        /// <summary>
        /// 从RGB颜色创建HSL颜色
        /// </summary>
        /// <param name="color">RGB颜色</param>
        /// <returns>HSL颜色</returns>
        static public HslColor FromColor(Color color)
        {
            return new HslColor(color);
        }
        /// <summary>
        /// 从ARGB颜色创建HSL颜色
        /// </summary>
        /// <param name="a">RGB颜色的Alpha通道值</param>
        /// <param name="r">RGB颜色的R通道值</param>
        /// <param name="g">RGB颜色的G通道值</param>
        /// <param name="b">RGB颜色的B通道值</param>
        /// <returns>HSL颜色</returns>
        static public HslColor FromArgb(int a, int r, int g, int b)
        {
            return new HslColor(Color.FromArgb(a, r, g, b));
        }
        /// <summary>
        /// 从颜色Alpha通道值创建HSL颜色
        /// </summary>
        /// <param name="a">RGB颜色的Alpha通道值</param>
        /// <returns>HSL颜色</returns>
        static public HslColor FromAhsl(int a)
        {
            return new HslColor(a, 0, 0, 0);
        }
        /// <summary>
        /// 从HSL颜色的通道值创建HSL颜色
        /// </summary>
        /// <param name="h">HSL颜色的H通道值</param>
        /// <param name="s">HSL颜色的S通道值</param>
        /// <param name="l">HSL颜色的L通道值</param>
        /// <returns>HSL颜色</returns>
        static public HslColor FromAhsl(double h, double s, double l)
        {
            return new HslColor(h, s, l);
        }
        /// <summary>
        /// 从HSL颜色的通道值创建HSL颜色
        /// </summary>
        /// <param name="a">RGB颜色的Alpha通道值</param>
        /// <param name="h">HSL颜色的H通道值</param>
        /// <param name="s">HSL颜色的S通道值</param>
        /// <param name="l">HSL颜色的L通道值</param>
        /// <returns>HSL颜色</returns>
        static public HslColor FromAhsl(int a, double h, double s, double l)
        {
            return new HslColor(a, h, s, l);
        }
        /// <summary>
        /// HSL颜色比较，是否等同
        /// </summary>
        /// <param name="left">left HSL颜色</param>
        /// <param name="right">right HSL颜色</param>
        /// <returns>如果两者的Alpha通道值、H通道值、S通道值和L通道值都相等, 返回true, 否则返回false.</returns>
        public static bool operator ==(HslColor left, HslColor right)
        {
            // Doubles are compared exactly, so two colors that produce the same RGB are unequal if
            // H, S or L differ in the last bits.
            return left.A == right.A && left.H == right.H && left.S == right.S && left.L == right.L;
        }
        /// <summary>
        /// HSL颜色比较，是否不等同
        /// </summary>
        /// <param name="left">left HSL颜色</param>
        /// <param name="right">right HSL颜色</param>
        /// <returns>如果两者的Alpha通道值、H通道值、S通道值或L通道值至少有一个不相等, 返回true, 否则返回false.</returns>
        public static bool operator !=(HslColor left, HslColor right)
        {
            return !(left == right);
        }
        /// <summary>
        /// HSL颜色比较，是否等同
        /// </summary>
        /// <param name="obj">HSL颜色</param>
        /// <returns>如果两者Alpha通道值、H通道值、S通道值和L通道值都相等, 返回true, 否则返回false.</returns>
        public override bool Equals(object obj)
        {
            if (obj is HslColor)
            {
                HslColor other = (HslColor)obj;
                if (A == other.A && H == other.H && S == other.S && L == other.L)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// 获取哈希值
        /// </summary>
        /// <returns>用来处理Hash散列的哈希值</returns>
        public override int GetHashCode()
        {
            // The hash uses the same four fields Equals compares, so equal colors hash alike.
            return alpha.GetHashCode() ^ hue.GetHashCode() ^ saturation.GetHashCode() ^ luminance.GetHashCode();
        }

    }
}
