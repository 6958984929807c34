/*
 * Shows the mode's own channel as a vertical gradient inside Bar, with an arrow nub on each side
 * at Position. Place and PickAt both measure Position from Bar.Top over Bar.Height, so the top row
 * is 1 and the bottom row is 0.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ColorPicker.Controls
{
    /// <summary>
    /// 竖直滑块：调节颜色模式的通道，顶端为该通道的最大值
    /// </summary>
    public class ColorSliderVertical : ColorControlBase
    {
        /// <summary>
        /// Empty by default, which OnPaint draws as black.
        /// </summary>
        private Color nubColor = Color.Empty;
        private int position;

        /// <summary>
        /// 滑块颜色。Color.Empty draws the nub black.
        /// </summary>
        public Color NubColor
        {
            get { return nubColor; }
            set
            {
                nubColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 滑块位置：the nub's offset in pixels from the top of the gradient.
        /// </summary>
        public int Position
        {
            get { return position; }
            set
            {
                // Only moves the nub; the colour stays as it is.
                position = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The gradient, inset to leave room for the nub's arrows on either side.
        /// </summary>
        private Rectangle Bar
        {
            get { return new Rectangle(8, 4, Width - 16, Height - 8); }
        }

        protected override void Place()
        {
            // Example: a control 109 high gives a bar 101 high, so L 0.75 puts the nub at
            // round(0.25 × 100) = 25.
            Position = ToOffset(1 - Channels()[ModeChannel], Bar.Height);
        }

        protected override void PickAt(Point point)
        {
            // Subtracting Bar.Top makes the offset relative to the gradient. On that bar a y of
            // 1000 clamps to 100, which is the value 0.
            Position = Clamp(point.Y - Bar.Top, Bar.Height);
            double[] channels = Channels();
            channels[ModeChannel] = 1 - ToValue(Position, Bar.Height);
            Pick(channels);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bar = Bar;
            e.Graphics.DrawImageUnscaled(Gradient(bar.Size, -1, ModeChannel), bar.Location);
            int y = bar.Top + position;
            using (Brush brush = new SolidBrush(nubColor.IsEmpty ? Color.Black : nubColor))
            {
                e.Graphics.FillPolygon(brush, new[] { new Point(0, y - 4), new Point(7, y), new Point(0, y + 4) });
                e.Graphics.FillPolygon(brush, new[] { new Point(Width - 1, y - 4), new Point(Width - 8, y), new Point(Width - 1, y + 4) });
            }
        }
    }
}
