/*
 * Order matters: the three before Hue are RGB, and position mod 3 is the channel.
 */
namespace ColorPicker.Model
{
    /// <summary>
    /// 颜色模式：滑块调节的通道，颜色框显示其余两个通道
    /// </summary>
    public enum ColorModes
    {
        Red,
        Green,
        Blue,
        Hue,
        Saturation,
        Luminance
    }
}
