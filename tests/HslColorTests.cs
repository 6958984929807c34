/*
 * Checks HslColor's conversion to and from RGB, its clamping setters and its equality.
 */
using ColorPicker.Model;
using System.Drawing;
using Xunit;

namespace ColorPicker.Tests
{
    public class HslColorTests
    {
        [Fact]
        public void RgbToHslAndBackIsExactInEveryHueSector()
        {
            // Steps of 5 reach 0 to 255 inclusive, which is 52 values per channel and 140,608
            // colours, and each must come back unchanged.
            for (int r = 0; r < 256; r += 5)
                for (int g = 0; g < 256; g += 5)
                    for (int b = 0; b < 256; b += 5)
                    {
                        Color color = Color.FromArgb(255, r, g, b);
                        Assert.Equal(color, HslColor.FromColor(color).RgbColor);
                    }
        }

        [Fact]
        public void GreyGetsHueAndSaturationZero()
        {
            // A grey has no hue, so H and S are 0 and L is 128/255.
            HslColor grey = HslColor.FromArgb(255, 128, 128, 128);
            Assert.Equal(0, grey.H);
            Assert.Equal(0, grey.S);
            Assert.Equal(128 / 255d, grey.L);
        }

        [Fact]
        public void SettersClamp()
        {
            // Setters clamp H, S and L to 0 to 1 and A to 0 to 255. The four-argument constructor
            // takes A first.
            HslColor color = new HslColor(0.5, 0.5, 0.5) { H = 1.2, S = -0.3, L = 2, A = 300 };
            Assert.Equal(new HslColor(255, 1, 0, 1), color);
            color.A = -1;
            Assert.Equal(0, color.A);
        }

        [Fact]
        public void EqualityAndHashAgree()
        {
            HslColor a = HslColor.FromArgb(255, 200, 100, 50);
            HslColor b = HslColor.FromColor(Color.FromArgb(200, 100, 50));
            Assert.True(a == b && a.Equals(b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.True(a != HslColor.FromArgb(254, 200, 100, 50));
            // An HslColor is not equal to a Color with the same channels.
            Assert.False(a.Equals(Color.FromArgb(200, 100, 50)));
        }
    }
}
