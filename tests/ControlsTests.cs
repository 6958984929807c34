/*
 * Drives ColorBox and ColorSliderVertical through their protected mouse handlers, both inside a
 * running Index and standalone. The standalone tests use a box 101 pixels wide or a slider whose
 * bar has 101 rows. ToValue on offset 25 then gives exactly 0.25, so the expected channels can be
 * worked out by hand.
 */
using ColorPicker.Controls;
using ColorPicker.Model;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ColorPicker.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void PickInTheBoxUpdatesEveryField()
        {
            using (Index index = Ui.Start())
            {
                ColorBox box = Ui.Get<ColorBox>(index, "ColorBox");
                // Hue mode: S across and L up, so the top-right corner is full red.
                Ui.Raise(box, "OnMouseDown", Ui.Mouse(box.Width - 1, 0));
                // Every other field of the window must follow the pick: the RGB and HSL fields,
                // the text boxes and the other control.
                Assert.Equal("#FF0000", Ui.Get<TextBox>(index, "TB_HexColor").Text);
                Assert.Equal("255,0,0", Ui.Get<TextBox>(index, "TB_RgbColor").Text);
                Assert.Equal(0, Ui.Get<NumericUpDown>(index, "Num_Green").Value);
                Assert.Equal(100, Ui.Get<NumericUpDown>(index, "Num_Saturation").Value);
                Assert.Equal(box.ColorHSL, Ui.Get<ColorSliderVertical>(index, "ColorSlider").ColorHSL);
                Assert.Equal(Color.FromArgb(255, 0, 0), Ui.Get<Label>(index, "Label_CurrentColor").BackColor);
            }
        }

        [Fact]
        public void PickOnTheSliderChangesTheModesChannel()
        {
            using (Index index = Ui.Start())
            {
                // Zeroing green and blue on the starting white leaves pure red, so the slider in
                // Hue mode then moves only H.
                Ui.Get<NumericUpDown>(index, "Num_Green").Value = 0;
                Ui.Get<NumericUpDown>(index, "Num_Blue").Value = 0;
                ColorSliderVertical slider = Ui.Get<ColorSliderVertical>(index, "ColorSlider");
                Ui.Raise(slider, "OnMouseDown", Ui.Mouse(10, slider.Height / 2));
                Assert.InRange(slider.ColorHSL.H, 0.49, 0.51);
                Assert.Equal(1, slider.ColorHSL.S);
                Assert.Equal(slider.ColorHSL, Ui.Get<ColorBox>(index, "ColorBox").ColorHSL);
                // The hue field shows H times 360, truncated.
                Assert.Equal((int)(slider.ColorHSL.H * 360), Ui.Get<NumericUpDown>(index, "Num_Hue").Value);
                Assert.Equal(ColorTranslator.ToHtml(slider.ColorRGB), Ui.Get<TextBox>(index, "TB_HexColor").Text);
            }
        }

        [Fact]
        public void RadioButtonsSwitchBothControlsAndKeepTheColour()
        {
            using (Index index = Ui.Start())
            {
                ColorBox box = Ui.Get<ColorBox>(index, "ColorBox");
                ColorSliderVertical slider = Ui.Get<ColorSliderVertical>(index, "ColorSlider");
                Ui.Get<NumericUpDown>(index, "Num_Blue").Value = 100;
                HslColor before = box.ColorHSL;
                // Switching to Green must change both controls' mode but neither one's colour.
                Ui.Get<RadioButton>(index, "RB_Green").Checked = true;
                Assert.Equal(ColorModes.Green, box.ColorMode);
                Assert.Equal(ColorModes.Green, slider.ColorMode);
                Assert.Equal(before, box.ColorHSL);
                Assert.Equal(before, slider.ColorHSL);
            }
        }

        [Theory]
        [InlineData(ColorModes.Red, 200, 191, 64)]
        [InlineData(ColorModes.Green, 191, 100, 64)]
        [InlineData(ColorModes.Blue, 64, 191, 50)]
        public void BoxPointSetsTheTwoOtherRgbChannels(ColorModes mode, int r, int g, int b)
        {
            // At (25, 25), across is 25/100 = 0.25 and up is 1 - 0.25 = 0.75. In Red mode B
            // becomes round(63.75) = 64 and G becomes round(191.25) = 191, while R keeps 200.
            ColorBox box = new ColorBox { Size = new Size(101, 101), ColorMode = mode, ColorRGB = Color.FromArgb(200, 100, 50) };
            // A quarter across, and three quarters up from the bottom.
            Ui.Raise(box, "OnMouseDown", Ui.Mouse(25, 25));
            Assert.Equal(Color.FromArgb(r, g, b), box.ColorRGB);
        }

        [Theory]
        [InlineData(ColorModes.Hue, 0.3, 0.25, 0.75)]
        [InlineData(ColorModes.Saturation, 0.25, 0.6, 0.75)]
        [InlineData(ColorModes.Luminance, 0.25, 0.75, 0.9)]
        public void BoxPointSetsTheTwoOtherHslChannels(ColorModes mode, double h, double s, double l)
        {
            // HSL modes build the HslColor straight from the channels, so the picked 0.25 and 0.75
            // compare exactly. In Hue mode they become S and L, while H keeps 0.3.
            ColorBox box = new ColorBox { Size = new Size(101, 101), ColorMode = mode, ColorHSL = new HslColor(0.3, 0.6, 0.9) };
            Ui.Raise(box, "OnMouseDown", Ui.Mouse(25, 25));
            Assert.Equal(new HslColor(h, s, l), box.ColorHSL);
        }

        [Fact]
        public void BoxKeepsAPointOutsideItInside()
        {
            ColorBox box = new ColorBox { Size = new Size(101, 101), ColorMode = ColorModes.Hue, ColorHSL = new HslColor(0.3, 0.6, 0.9) };
            // The point clamps to (0, 100), the left and bottom edge, so S and L fall to 0 and H
            // stays.
            Ui.Raise(box, "OnMouseMove", Ui.Mouse(-40, 500));
            Assert.Equal(new HslColor(0.3, 0, 0), box.ColorHSL);
        }

        [Theory]
        [InlineData(ColorModes.Green)]
        [InlineData(ColorModes.Luminance)]
        public void SliderPositionMapsToTheChannelAndBack(ColorModes mode)
        {
            // A control 109 high gives a 101-row bar at top 4. A y of 1000 clamps to the last row,
            // offset 100, which is channel value 0.
            ColorSliderVertical slider = new ColorSliderVertical { Size = new Size(30, 109), ColorMode = mode, ColorRGB = Color.FromArgb(10, 20, 30) };
            Ui.Raise(slider, "OnMouseDown", Ui.Mouse(10, 1000));
            Assert.Equal(100, slider.Position);
            Assert.Equal(0, mode == ColorModes.Green ? slider.ColorRGB.G : slider.ColorHSL.L);
            slider.ColorHSL = new HslColor(0, 0.5, 0.75);
            // Luminance mode gives round((1 - 0.75) × 100) = 25. Green mode reads G from the
            // colour the HslColor converts to, which gives 62.
            Assert.Equal(mode == ColorModes.Green ? 62 : 25, slider.Position);
        }

        [Fact]
        public void OnlyTheMouseRaisesColorChanged()
        {
            ColorSliderVertical slider = new ColorSliderVertical { Size = new Size(30, 109) };
            int raised = 0;
            slider.ColorChanged += (sender, args) => raised++;
            // Setting the colour or the mode from code must not raise the event, and one
            // left-button move must raise it once.
            slider.ColorHSL = new HslColor(0.5, 0.5, 0.5);
            slider.ColorRGB = Color.Red;
            slider.ColorMode = ColorModes.Blue;
            Assert.Equal(0, raised);
            Ui.Raise(slider, "OnMouseMove", Ui.Mouse(10, 50));
            Assert.Equal(1, raised);
        }
    }
}
