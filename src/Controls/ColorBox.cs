/*
 * Shows the two channels the mode leaves out as a gradient, with a ring at the current colour.
 * Place turns the colour into the ring's pixel, and PickAt turns a pressed point back into those
 * channels and hands them to the base Pick.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ColorPicker.Controls
{
    /// <summary>
    /// 颜色框：显示颜色模式以外的两个通道，横向一个、纵向一个，模式通道保持当前颜色的值
    /// </summary>
    public class ColorBox : ColorControlBase
    {
        private Point marker;

        protected override void Place()
        {
            double[] channels = Channels();
            // The up axis is inverted, so a value of 1 sits on the top row. On a box 101 pixels
            // high, 0.75 lands at y 25.
            marker = new Point(ToOffset(channels[AcrossChannel], Width), ToOffset(1 - channels[UpChannel], Height));
        }

        protected override void PickAt(Point point)
        {
            marker = new Point(Clamp(point.X, Width), Clamp(point.Y, Height));
            double[] channels = Channels();
            channels[AcrossChannel] = ToValue(marker.X, Width);
            channels[UpChannel] = 1 - ToValue(marker.Y, Height);
            Pick(channels);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawImageUnscaled(Gradient(Size, AcrossChannel, UpChannel), 0, 0);
            // A ring around the current colour, dark on light colours and light on dark ones.
            using (Pen pen = new Pen(ColorHSL.L > 0.5 ? Color.Black : Color.White))
            {
                e.Graphics.DrawEllipse(pen, marker.X - 5, marker.Y - 5, 10, 10);
            }
        }
    }
}
