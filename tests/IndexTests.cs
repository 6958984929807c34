/*
 * Runs the whole main window as a user would: the controls it starts with, typing into the RGB and
 * HSL fields, and the copy buttons. It also runs the screen picker, which hides the window, shows
 * the TempForm overlay with the ColorInfo magnifier, follows the mouse and the arrow keys, and
 * picks on a click or leaves on Escape. Each test starts its own Index through Ui.Start. The
 * picker tests put a borderless probe form of a known colour on screen so the captured pixel can
 * be checked.
 */
using ColorPicker.Contorls;
using ColorPicker.Controls;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ColorPicker.Tests
{
    public class IndexTests
    {
        [Fact]
        public void StartsWithItsControlsAndAgreesWithTheWhiteItShows()
        {
            using (Index index = Ui.Start())
            {
                Assert.Equal("文本大师   0.1，示例团队出品 ", index.Text);
                Assert.NotNull(index.Icon);
                // Ui.Get looks names up in index.Controls, so each control must sit directly on
                // the form.
                foreach (string name in new[] { "ColorBox", "ColorSlider", "Label_CurrentColor", "Num_Red", "Num_Green", "Num_Blue", "Num_Hue",
                    "Num_Saturation", "Num_Luminance", "RB_Red", "RB_Hue", "TB_HexColor", "TB_RgbColor", "Btn_HexCopy", "Btn_RgbCopy",
                    "Btn_ScreenPicker", "CB_HideWindow" })
                    Assert.True(index.Controls.ContainsKey(name), name);
                // ToArgb compares only the channel values, while Color equality would also compare
                // the known-colour name that Color.White carries.
                Assert.Equal(Color.White.ToArgb(), Ui.Get<ColorBox>(index, "ColorBox").ColorRGB.ToArgb());
                Assert.Equal(Color.White.ToArgb(), Ui.Get<ColorSliderVertical>(index, "ColorSlider").ColorRGB.ToArgb());
            }
        }

        [Fact]
        public void TypingRgbUpdatesTheRest()
        {
            using (Index index = Ui.Start())
            {
                // Red 0 on white gives cyan: hue 180 and saturation 100 in the HSL fields.
                Ui.Get<NumericUpDown>(index, "Num_Red").Value = 0;
                Assert.Equal(180, Ui.Get<NumericUpDown>(index, "Num_Hue").Value);
                Assert.Equal(100, Ui.Get<NumericUpDown>(index, "Num_Saturation").Value);
                Assert.Equal("#00FFFF", Ui.Get<TextBox>(index, "TB_HexColor").Text);
                Assert.Equal("0,255,255", Ui.Get<TextBox>(index, "TB_RgbColor").Text);
                Assert.Equal(Color.FromArgb(0, 255, 255), Ui.Get<ColorBox>(index, "ColorBox").ColorRGB);
                Assert.Equal(Color.FromArgb(0, 255, 255), Ui.Get<ColorSliderVertical>(index, "ColorSlider").ColorRGB);
            }
        }

        [Fact]
        public void TypingHslUpdatesTheRestAndKeepsTheTypedValue()
        {
            using (Index index = Ui.Start())
            {
                // The first colour typed builds on the white shown at start.
                Ui.Get<NumericUpDown>(index, "Num_Hue").Value = 120;
                // Changing only the hue of white leaves it white.
                Assert.Equal("#FFFFFF", Ui.Get<TextBox>(index, "TB_HexColor").Text);
                Ui.Get<NumericUpDown>(index, "Num_Saturation").Value = 29;
                Assert.Equal(29, Ui.Get<NumericUpDown>(index, "Num_Saturation").Value);
                Assert.Equal(181, Ui.Get<NumericUpDown>(index, "Num_Red").Value);
                Assert.Equal(255, Ui.Get<NumericUpDown>(index, "Num_Green").Value);
                Assert.Equal("181,255,181", Ui.Get<TextBox>(index, "TB_RgbColor").Text);
                // The box's S equals the typed 0.29 exactly, not a value read back from the
                // rounded RGB.
                Assert.Equal(0.29, Ui.Get<ColorBox>(index, "ColorBox").ColorHSL.S);
            }
        }

        [Fact]
        public void CopyPutsTheTextOnTheClipboardAndSaysSo()
        {
            using (Index index = Ui.Start())
            {
                // Blue 0 on white gives yellow, which is the text both copy buttons then hold.
                Ui.Get<NumericUpDown>(index, "Num_Blue").Value = 0;
                string title = null;
                // Each tick looks for the newest open form other than the window and its overlay.
                // Once it finds one, it keeps that form's title, stops and closes it.
                Timer timer = new Timer { Interval = 300 };
                timer.Tick += (sender, args) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().LastOrDefault(form => form != index && form != index.TempForm);
                    if (box == null) return;
                    title = box.Text;
                    timer.Stop();
                    box.Close();
                };
                timer.Start();
                Ui.Get<Button>(index, "Btn_HexCopy").PerformClick();
                Assert.Equal("提示", title);
                Assert.Equal("#FFFF00", Clipboard.GetText());
                // Restarted for the second click; only the clipboard is checked this time.
                timer.Start();
                Ui.Get<Button>(index, "Btn_RgbCopy").PerformClick();
                Assert.Equal("255,255,0", Clipboard.GetText());
            }
        }

        [Fact]
        public void ScreenPickShowsTheMagnifierAndPicksThePixel()
        {
            using (Index index = Ui.Start())
            using (Form probe = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, BackColor = Color.FromArgb(30, 160, 90) })
            {
                // The probe lies under the main window, which must be hidden before the capture.
                probe.Bounds = index.Bounds;
                probe.Show();
                index.BringToFront();
                Ui.Pump();
                Point at = probe.PointToScreen(new Point(probe.Width / 2, probe.Height / 2));
                Button picker = Ui.Get<Button>(index, "Btn_ScreenPicker");
                // Starting, leaving with Escape and starting again checks that the picker can be
                // entered a second time.
                picker.PerformClick();
                Ui.Raise(index.TempForm, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                picker.PerformClick();
                Assert.False(index.Visible);
                Assert.True(index.TempForm.Visible);
                // The overlay holds only the magnifier, which starts in the bottom-right corner of
                // the primary screen.
                Assert.Same(index.ColorInfo, Assert.Single(index.TempForm.Controls.Cast<Control>()));
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                Assert.Equal(new Point(screen.Width - index.ColorInfo.Width, screen.Height - index.ColorInfo.Height), index.ColorInfo.Location);

                // Moving over the probe's centre sets the magnifier's Point to that spot and its
                // RgbColor to the probe's colour.
                Ui.Raise(index.TempForm, "OnMouseMove", Ui.Mouse(at.X, at.Y));
                Assert.Equal(at, index.ColorInfo.Point);
                Assert.Equal("#1EA05A", ColorTranslator.ToHtml(index.ColorInfo.RgbColor));
                Bitmap pixels = (Bitmap)index.ColorInfo.Pixels;
                // Two fixed pixels of the Pixels image are checked: one shows the probe colour and
                // the other is yellow.
                Assert.Equal(Color.FromArgb(30, 160, 90).ToArgb(), pixels.GetPixel(137, 93).ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), pixels.GetPixel(132, 88).ToArgb());

                // A click picks the colour, hides the overlay and updates the main window's fields
                // and controls.
                Ui.Raise(index.TempForm, "OnMouseClick", Ui.Mouse(at.X, at.Y));
                Assert.False(index.TempForm.Visible);
                Assert.True(index.Visible);
                Assert.Equal("#1EA05A", Ui.Get<TextBox>(index, "TB_HexColor").Text);
                Assert.Equal(160, Ui.Get<NumericUpDown>(index, "Num_Green").Value);
                Assert.Equal(Color.FromArgb(30, 160, 90).ToArgb(), Ui.Get<ColorBox>(index, "ColorBox").ColorRGB.ToArgb());
            }
        }

        [Fact]
        public void MagnifierMovesOutOfTheCornerAndBackAndPaintsPastTheEdgeBlack()
        {
            using (Index index = Ui.Start())
            using (Form probe = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(0, 0, 60, 60), BackColor = Color.Blue })
            {
                probe.Show();
                Ui.Pump();
                Ui.Get<Button>(index, "Btn_ScreenPicker").PerformClick();
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                ColorInfo info = index.ColorInfo;
                // A cursor 10 pixels up and left of the magnifier's corner spot moves it to width
                // × 2 + 40 and height × 2 + 40 in from the far edges. A move to (0, 0) sends it
                // back to the corner.
                Ui.Raise(index.TempForm, "OnMouseMove", Ui.Mouse(screen.Width - info.Width - 10, screen.Height - info.Height - 10));
                Assert.Equal(new Point(screen.Width - info.Width * 2 - 40, screen.Height - info.Height * 2 - 40), info.Location);
                Ui.Raise(index.TempForm, "OnMouseMove", Ui.Mouse(0, 0));
                Assert.Equal(new Point(screen.Width - info.Width, screen.Height - info.Height), info.Location);
                // At (0, 0) the colour read is the probe's blue, and the parts of the Pixels image
                // beyond the screen's top and left edges are black.
                Assert.Equal(Color.Blue.ToArgb(), info.RgbColor.ToArgb());
                Bitmap pixels = (Bitmap)info.Pixels;
                Assert.Equal(Color.Black.ToArgb(), pixels.GetPixel(5, 5).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), pixels.GetPixel(137, 5).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), pixels.GetPixel(137, 93).ToArgb());
            }
        }

        [Fact]
        public void KeysMoveTheMagnifierWithinTheScreenAndEscapeLeaves()
        {
            using (Index index = Ui.Start())
            {
                Ui.Get<Button>(index, "Btn_ScreenPicker").PerformClick();
                // The panel takes no focus, so the overlay gets the keys.
                Assert.False(index.ColorInfo.CanSelect);
                Cursor.Position = new Point(0, 0);
                // At (0, 0), Up and Left leave the point at the corner, and Down then moves it one
                // pixel to (0, 1).
                Ui.Raise(index.TempForm, "OnKeyDown", new KeyEventArgs(Keys.Up));
                Ui.Raise(index.TempForm, "OnKeyDown", new KeyEventArgs(Keys.Left));
                Assert.Equal(new Point(0, 0), index.ColorInfo.Point);
                Ui.Raise(index.TempForm, "OnKeyDown", new KeyEventArgs(Keys.Down));
                Assert.Equal(new Point(0, 1), index.ColorInfo.Point);
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                Cursor.Position = new Point(screen.Width - 1, 5);
                // At the screen's right edge, Right changes nothing, so the point stays at (0, 1).
                Ui.Raise(index.TempForm, "OnKeyDown", new KeyEventArgs(Keys.Right));
                Assert.Equal(new Point(0, 1), index.ColorInfo.Point);
                // A second screen right of a narrower primary one, whose capture this is: with the
                // cursor on the second screen, no key reads outside the capture.
                Rectangle primary = new Rectangle(0, 0, screen.Width - 100, screen.Height);
                // Reflection replaces the private capture fields with a capture 100 pixels
                // narrower than the screen.
                typeof(Index).GetField("screenRange", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(index, primary);
                typeof(Index).GetField("screenShoot", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(index, new Bitmap(primary.Width, primary.Height));
                Cursor.Position = new Point(screen.Width - 50, 5);
                foreach (Keys key in new[] { Keys.Up, Keys.Down, Keys.Left, Keys.Right })
                    Ui.Raise(index.TempForm, "OnKeyDown", new KeyEventArgs(key));
                // With the cursor 50 pixels from the right edge, outside that capture, no arrow
                // changes the point.
                Assert.Equal(new Point(0, 1), index.ColorInfo.Point);

                // Escape returns to the window without picking, so the white is kept.
                Ui.Raise(index.TempForm, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                Assert.False(index.TempForm.Visible);
                Assert.True(index.Visible);
                Assert.Equal("#FFFFFF", Ui.Get<TextBox>(index, "TB_HexColor").Text);
            }
        }

        [Fact]
        public void ClosingTheOverlayHidesItUntilTheMainWindowCloses()
        {
            // No using here, because the test closes the window itself.
            Index index = Ui.Start();
            Ui.Get<Button>(index, "Btn_ScreenPicker").PerformClick();
            // Closing the overlay only hides it and leaves it undisposed for another pick.
            index.TempForm.Close();
            Assert.False(index.TempForm.Visible);
            Assert.False(index.TempForm.IsDisposed);
            index.TempForm.Show();
            // Once the main window has closed, closing the overlay disposes it.
            index.Close();
            index.TempForm.Close();
            Assert.True(index.TempForm.IsDisposed);
        }
    }
}
