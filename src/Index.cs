/*
 * Runs a color picker form that keeps one current color, stored both as HSL and RGB, in step
 * across a two-dimensional color box, a vertical slider, six numeric fields, a swatch label and
 * hex and RGB text boxes. Every edit path converts the new value, writes both stored forms, then
 * pushes them to the other views, using the lockUpdates flag so that refreshing one view does not
 * re-enter the handlers of the others. Screen picking captures the primary screen into a bitmap
 * and shows it in the full-screen TempForm. On that overlay, mouse moves and arrow keys update the
 * ColorInfo panel with a magnified neighbourhood, a click adopts the pixel, and Escape returns
 * without changing the color.
 */
using BaseForm;
using ColorPicker.Contorls;
using ColorPicker.Controls;
using ColorPicker.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;

namespace ColorPicker
{
    public class Index : BaseFormClass
    {
        #region Field
        /// <summary>
        /// Current color in HSL, with each component in the 0–1 range, as the numeric handlers
        /// divide hue by 360 and saturation and luminance by 100 before building it.
        /// </summary>
        private HslColor hslColor = HslColor.FromColor(Color.White);
        private Rectangle screenRange;
        private ColorModes colorMode = ColorModes.Hue;
        /// <summary>
        /// RGB mirror of hslColor; every update path assigns both together so the two never
        /// describe different colors.
        /// </summary>
        private Color rgbColor;
        /// <summary>
        /// Frozen capture of the primary screen. Overlay moves and clicks read their pixels from
        /// this bitmap, not from the live screen.
        /// </summary>
        private Bitmap screenShoot;
        /// <summary>
        /// Set while code writes to the numeric fields or to one of the color controls, so that
        /// change handlers fired by those writes return at once instead of feeding the value back.
        /// </summary>
        private bool lockUpdates = false;
        /// <summary>
        /// True while ColorInfo sits flush in the bottom-right corner; it lets TempForm_MouseMove
        /// reposition the panel only when the cursor crosses the corner zone, not on every move.
        /// </summary>
        private bool colorInfoInCorner = true;
        /// <summary>
        /// Full-screen, borderless, topmost overlay that shows the screenshot for pixel picking. It
        /// is created once and then shown and hidden, never closed (see TempForm_FormClosing).
        /// </summary>
        public Form TempForm = new Form()
        {
            WindowState = FormWindowState.Maximized,
            FormBorderStyle = FormBorderStyle.None,
            TopMost = true,
            BackColor = Color.White,
            // No transparency key: the screenshot's white pixels stay opaque, so they can be picked.
            TransparencyKey = Color.Empty,
            Width = 1,
            Height = 1,
            Cursor = Cursors.Cross
        };
        #endregion

        /// <summary>
        /// 程序集名称
        /// </summary>
        public override string SubAssemblyName
        {
            // Reports the name of the assembly containing this form, as required by the
            // BaseFormClass override.
            get { return Assembly.GetExecutingAssembly().GetName().Name; }
        }

        #region Constructor

        /// <summary>
        /// Field initializers, including ColorInfo, run before this body, so ColorInfo already
        /// exists when it is positioned below.
        /// </summary>
        public Index()
        {
            InitializeComponent();
            ColorBox.ColorMode = colorMode;
            ColorSlider.ColorMode = colorMode;
            Label_CurrentColor.BackColor = Color.White;
            this.screenRange = Screen.PrimaryScreen.Bounds;
            AddListener();
            // Needs screenRange to be set first; this puts the panel flush against the
            // bottom-right corner of the primary screen.
            ColorInfo.Left = screenRange.Width - ColorInfo.Width;
            ColorInfo.Top = screenRange.Height - ColorInfo.Height;

        }
        /// <summary>
        /// Panel showing the coordinates, color and magnified pixels under the cursor; each screen
        /// pick reparents it onto TempForm.
        /// </summary>
        public ColorInfo ColorInfo = new ColorInfo();
        #endregion

        #region Events
        /// <summary>
        /// Adopts the slider's color as the current color, then copies it into the box and the
        /// numeric and text fields.
        /// </summary>
        private void ColorSlider_ColorChanged(object sender, ColorChangedEventArgs args)
        {
            if (!lockUpdates)
            {
                hslColor = ColorSlider.ColorHSL;
                rgbColor = hslColor.RgbColor;
                // If setting ColorBox.ColorHSL raises ColorBox_ColorChanged, that handler sees the
                // lock and returns, so the slider's value is not echoed back.
                lockUpdates = true;
                ColorBox.ColorHSL = hslColor;
                lockUpdates = false;
                Label_CurrentColor.BackColor = rgbColor;
                UpdateColorFields();
            }
        }

        /// <summary>
        /// Mirror of ColorSlider_ColorChanged, with the box as the source and the slider as the
        /// follower.
        /// </summary>
        private void ColorBox_ColorChanged(object sender, ColorChangedEventArgs args)
        {
            if (!lockUpdates)
            {
                hslColor = ColorBox.ColorHSL;
                rgbColor = hslColor.RgbColor;
                lockUpdates = true;
                ColorSlider.ColorHSL = hslColor;
                lockUpdates = false;
                Label_CurrentColor.BackColor = rgbColor;
                UpdateColorFields();
            }
        }

        /// <summary>
        /// Maps whichever radio button raised CheckedChanged to a mode; any other sender leaves
        /// colorMode unchanged. The box and slider are both given the same mode.
        /// </summary>
        private void ColorModeChangedHandler(object sender, EventArgs e)
        {
            if (sender == RB_Red) colorMode = ColorModes.Red;
            else if (sender == RB_Green) colorMode = ColorModes.Green;
            else if (sender == RB_Blue) colorMode = ColorModes.Blue;
            else if (sender == RB_Hue) colorMode = ColorModes.Hue;
            else if (sender == RB_Saturation) colorMode = ColorModes.Saturation;
            else if (sender == RB_Luminance) colorMode = ColorModes.Luminance;
            ColorSlider.ColorMode = colorMode;
            ColorBox.ColorMode = colorMode;
        }

        private void RgbValueChangedHandler(object sender, EventArgs e)
        {
            if (!lockUpdates)
            {
                // Reads all three fields at once, so changing red to 128 while green and blue are
                // 255 yields (128,255,255); the lock in the update helpers stops partially written
                // fields from triggering this.
                UpdateRgbFields(Color.FromArgb((int)Num_Red.Value, (int)Num_Green.Value, (int)Num_Blue.Value));
            }
        }
        private void Num_Hue_ValueChanged(object sender, EventArgs e)
        {
            if (!lockUpdates)
            {
                // Only hue is replaced; for example, a field value of 180 becomes 0.5, while
                // alpha, saturation and luminance are kept from the current color.
                HslColor newColor = HslColor.FromAhsl(hslColor.A, (double)Num_Hue.Value / 360.0, hslColor.S, hslColor.L);
                UpdateHslFields(newColor);
            }
        }

        private void Num_Saturation_ValueChanged(object sender, EventArgs e)
        {
            if (!lockUpdates)
            {
                // Field value 0–100 (the NumericUpDown default range) becomes 0–1; for example, 50
                // gives 0.5.
                HslColor newColor = HslColor.FromAhsl(hslColor.A, hslColor.H, (double)Num_Saturation.Value / 100.0, hslColor.L);
                UpdateHslFields(newColor);
            }
        }

        private void Num_Luminance_ValueChanged(object sender, EventArgs e)
        {
            if (!lockUpdates)
            {
                HslColor newColor = HslColor.FromAhsl(hslColor.A, hslColor.H, hslColor.S, (double)Num_Luminance.Value / 100.0);
                UpdateHslFields(newColor);
            }
        }

        private void Btn_HexCopy_Click(object sender, EventArgs e)
        {
            // Copies whatever the editable text box currently holds, including any text the user
            // typed.
            Clipboard.SetText(TB_HexColor.Text);
            MessageBox.Show("复制成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Btn_RgbCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(TB_RgbColor.Text);
            MessageBox.Show("复制成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Starts a pick: captures the primary screen, shows it as the overlay's background and
        /// hands ColorInfo to the overlay.
        /// </summary>
        private void Btn_ScreenPicker_Click(object sender, EventArgs e)
        {
            if (CB_HideWindow.Checked) this.Visible = false;
            // Processes pending messages so the hidden window is gone from the screen before
            // CopyFromScreen captures it.
            Application.DoEvents();
            //获取鼠标取色区域
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            screenShoot = new Bitmap(bounds.Width, bounds.Height);
            //创建图像
            using (Graphics graphics = Graphics.FromImage(screenShoot)) graphics.CopyFromScreen(Point.Empty, Point.Empty, bounds.Size);
            // Removing all controls and adding ColorInfo back leaves the panel as the overlay's
            // only child for each pick.
            TempForm.Controls.Clear();
            TempForm.Show();
            // Mono shows a hidden overlay again at its normal size, so it is maximised once more.
            TempForm.WindowState = FormWindowState.Maximized;
            // The previous capture is released once the new one replaces it.
            using (Image lastShoot = TempForm.BackgroundImage) TempForm.BackgroundImage = screenShoot;
            TempForm.Controls.Add(ColorInfo);
        }
        #endregion

        #region Colorinfo Handlers
        /// <summary>
        /// Moves ColorInfo out of the cursor's way, then fills it with the pixel under the cursor
        /// and a magnified view around it.
        /// </summary>
        private void TempForm_MouseMove(object sender, MouseEventArgs e)
        {

            // Corner zone test. For example, with a 1920×1080 screen and a 300×200 panel, the zone
            // is x > 1600 and y > 860, and the panel then moves to (1280, 640), away from the
            // cursor.
            if (e.X > screenRange.Width - ColorInfo.Width - 20 && e.Y > screenRange.Height - ColorInfo.Height - 20)
            {
                if (colorInfoInCorner)
                {
                    ColorInfo.Visible = false;
                    ColorInfo.Left = screenRange.Width - ColorInfo.Width * 2 - 40;
                    ColorInfo.Top = screenRange.Height - ColorInfo.Height * 2 - 40;
                    ColorInfo.Visible = true;
                    colorInfoInCorner = false;
                }
            }
            else
            {
                if (!colorInfoInCorner)
                {
                    ColorInfo.Visible = false;
                    ColorInfo.Left = screenRange.Width - ColorInfo.Width;
                    ColorInfo.Top = screenRange.Height - ColorInfo.Height;
                    ColorInfo.Visible = true;
                    colorInfoInCorner = true;
                }
            }
            ColorInfo.Point = new Point(e.X, e.Y);
            ColorInfo.RgbColor = screenShoot.GetPixel(e.X, e.Y);
            // Uses the current Pixels image for its size, so ColorInfo.Pixels must already hold an
            // image before the first move.
            Bitmap pixels = new Bitmap(ColorInfo.Pixels);
            using (Graphics graphics = Graphics.FromImage(pixels))
            {
                graphics.Clear(Color.Transparent);
                // Draws 25 columns by 17 rows of 11-pixel cells, 275×187 in all. Cell (12, 8) is
                // the cursor pixel, because the source is offset by −12 and −8.
                for (int x = 0; x < 25; x++)
                {
                    for (int y = 0; y < 17; y++)
                    {
                        try
                        {
                            Color pixelColor = screenShoot.GetPixel(e.X - 12 + x, e.Y - 8 + y);
                            using (SolidBrush brush = new SolidBrush(pixelColor)) graphics.FillRectangle(brush, new Rectangle(x * 11, y * 11, 11, 11));
                        }
                        catch
                        {
                            // GetPixel throws for coordinates outside the capture, so cells that
                            // fall past a screen edge are drawn black.
                            graphics.FillRectangle(Brushes.Black, new Rectangle(x * 11, y * 11, 11, 11));
                        }
                    }
                }
                // These four 1-pixel lines outline the centre cell at (132, 88), which is 12×11 by
                // 8×11, spanning 11 pixels to 142 and 98.
                graphics.FillRectangle(Brushes.Yellow, new Rectangle(132, 88, 11, 1));
                graphics.FillRectangle(Brushes.Yellow, new Rectangle(132, 98, 11, 1));
                graphics.FillRectangle(Brushes.Yellow, new Rectangle(132, 88, 1, 11));
                graphics.FillRectangle(Brushes.Yellow, new Rectangle(142, 88, 1, 11));
            }
            // Swaps in the new magnifier image and disposes the previous one, so each move does
            // not leave an undisposed bitmap behind.
            using (Image lastPixels = ColorInfo.Pixels) ColorInfo.Pixels = pixels;
        }

        /// <summary>
        /// Handles a click with any button: adopts the captured pixel as the current color, closes
        /// the overlay and shows the main window again.
        /// </summary>
        private void TempForm_Click(object sender, MouseEventArgs e)
        {
            rgbColor = screenShoot.GetPixel(e.X, e.Y);
            TempForm.Hide();
            hslColor = HslColor.FromColor(rgbColor);
            ColorSlider.ColorHSL = hslColor;
            ColorBox.ColorHSL = hslColor;
            UpdateColorFields();
            this.Visible = true;
        }

        /// <summary>
        /// Escape cancels the pick without changing the color. Arrow keys re-run the move handler
        /// for the point one pixel away from the cursor.
        /// </summary>
        private void TempForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                TempForm.Hide();
                this.Visible = true;
            }
            else
            {
                //获取鼠标坐标
                Point point = Point.Empty;
                WinInfo.GetCursorPos(ref point);
                // The synthetic event is only raised when the shifted point stays inside
                // screenRange; otherwise the key does nothing.
                if (e.KeyCode == Keys.Up && screenRange.Contains(point.X, point.Y - 1)) TempForm_MouseMove(sender, new MouseEventArgs(MouseButtons.None, 0, point.X, point.Y - 1, 0));
                else if (e.KeyCode == Keys.Down && screenRange.Contains(point.X, point.Y + 1)) TempForm_MouseMove(sender, new MouseEventArgs(MouseButtons.None, 0, point.X, point.Y + 1, 0));
                else if (e.KeyCode == Keys.Left && screenRange.Contains(point.X - 1, point.Y)) TempForm_MouseMove(sender, new MouseEventArgs(MouseButtons.None, 0, point.X - 1, point.Y, 0));
                else if (e.KeyCode == Keys.Right && screenRange.Contains(point.X + 1, point.Y)) TempForm_MouseMove(sender, new MouseEventArgs(MouseButtons.None, 0, point.X + 1, point.Y, 0));
            }
        }

        /// <summary>
        /// Called once from the constructor. TempForm is reused for every pick, so these handlers
        /// are attached only here.
        /// </summary>
        private void AddListener()
        {
            TempForm.KeyDown += TempForm_KeyDown;
            TempForm.MouseClick += TempForm_Click;
            TempForm.MouseMove += TempForm_MouseMove;
            TempForm.FormClosing += TempForm_FormClosing;
        }

        /// <summary>
        /// Detaches exactly the four handlers that AddListener attached, so the overlay no longer
        /// calls into this form once it closes.
        /// </summary>
        private void RemoveListener()
        {
            //临时窗体的事件解绑设置
            TempForm.KeyDown -= TempForm_KeyDown;
            TempForm.MouseClick -= TempForm_Click;
            TempForm.MouseMove -= TempForm_MouseMove;
            TempForm.FormClosing -= TempForm_FormClosing;
        }

        /// <summary>
        /// Cancelling the close keeps the overlay and its handlers alive for the next pick; hiding
        /// it also gives Alt+F4 the same effect as Escape, except that the main window stays
        /// hidden.
        /// </summary>
        private void TempForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            TempForm.Hide();
        }
        #endregion

        #region UpdateHelper
        /// <summary>
        /// Refreshes all six numeric fields and the text outputs from the current color; used after
        /// the box, slider or an overlay click changes it.
        /// </summary>
        private void UpdateColorFields()
        {
            lockUpdates = true;
            Num_Red.Value = rgbColor.R;
            Num_Green.Value = rgbColor.G;
            Num_Blue.Value = rgbColor.B;
            // Values are truncated, not rounded; for example, H = 0.4999 gives 179 and S = 0.456
            // gives 45.
            Num_Hue.Value = (int)(hslColor.H * 360);
            Num_Saturation.Value = (int)(hslColor.S * 100);
            Num_Luminance.Value = (int)(hslColor.L * 100);
            lockUpdates = false;
            Label_CurrentColor.BackColor = rgbColor;
            TB_HexColor.Text = ColorTranslator.ToHtml(rgbColor);
            TB_RgbColor.Text = $"{rgbColor.R},{rgbColor.G},{rgbColor.B}";
        }

        /// <summary>
        /// Applies an RGB value. The RGB fields are the source and keep their own values, so only
        /// the HSL fields are rewritten under the lock.
        /// </summary>
        private void UpdateRgbFields(Color newColor)
        {
            hslColor = HslColor.FromColor(newColor);
            rgbColor = newColor;
            lockUpdates = true;
            Num_Hue.Value = (int)(hslColor.H * 360);
            Num_Saturation.Value = (int)(hslColor.S * 100);
            Num_Luminance.Value = (int)(hslColor.L * 100);
            lockUpdates = false;
            ColorSlider.ColorHSL = hslColor;
            ColorBox.ColorHSL = hslColor;
            Label_CurrentColor.BackColor = rgbColor;
            TB_HexColor.Text = ColorTranslator.ToHtml(rgbColor);
            TB_RgbColor.Text = $"{rgbColor.R},{rgbColor.G},{rgbColor.B}";
        }

        /// <summary>
        /// Applies an HSL value. The HSL field just edited is the source, so only the RGB fields
        /// are rewritten under the lock.
        /// </summary>
        private void UpdateHslFields(HslColor newColor)
        {
            hslColor = newColor;
            rgbColor = newColor.RgbColor;
            lockUpdates = true;
            Num_Red.Value = rgbColor.R;
            Num_Green.Value = rgbColor.G;
            Num_Blue.Value = rgbColor.B;
            lockUpdates = false;
            ColorSlider.ColorHSL = hslColor;
            ColorBox.ColorHSL = hslColor;
            Label_CurrentColor.BackColor = rgbColor;
            TB_HexColor.Text = ColorTranslator.ToHtml(rgbColor);
            TB_RgbColor.Text = $"{rgbColor.R},{rgbColor.G},{rgbColor.B}";
        }
        #endregion

        #region 界面设计
        private TextBox TB_HexColor;
        private Button Btn_HexCopy;
        private ColorBox ColorBox;
        private ColorSliderVertical ColorSlider;
        private System.Windows.Forms.Label Label_CurrentColor;
        private System.Windows.Forms.RadioButton RB_Red;
        private System.Windows.Forms.RadioButton RB_Green;
        private System.Windows.Forms.RadioButton RB_Blue;
        private System.Windows.Forms.RadioButton RB_Luminance;
        private System.Windows.Forms.RadioButton RB_Saturation;
        private System.Windows.Forms.RadioButton RB_Hue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown Num_Red;
        private System.Windows.Forms.NumericUpDown Num_Blue;
        private System.Windows.Forms.NumericUpDown Num_Green;
        private System.Windows.Forms.NumericUpDown Num_Saturation;
        private System.Windows.Forms.NumericUpDown Num_Luminance;
        private System.Windows.Forms.NumericUpDown Num_Hue;
        private System.Windows.Forms.Button Btn_ScreenPicker;
        private System.Windows.Forms.CheckBox CB_HideWindow;
        private System.Windows.Forms.Button Btn_RgbCopy;
        private System.Windows.Forms.TextBox TB_RgbColor;
        private System.Windows.Forms.Label label1;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unhooks the overlay's handlers when the main form closes.
        /// </summary>
        private void Index_FormClosing(object sender, FormClosingEventArgs e)
        {
            RemoveListener();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Index));
            this.TB_HexColor = new System.Windows.Forms.TextBox();
            this.Btn_HexCopy = new System.Windows.Forms.Button();
            this.Label_CurrentColor = new System.Windows.Forms.Label();
            this.RB_Red = new System.Windows.Forms.RadioButton();
            this.RB_Green = new System.Windows.Forms.RadioButton();
            this.RB_Blue = new System.Windows.Forms.RadioButton();
            this.RB_Luminance = new System.Windows.Forms.RadioButton();
            this.RB_Saturation = new System.Windows.Forms.RadioButton();
            this.RB_Hue = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.Num_Red = new System.Windows.Forms.NumericUpDown();
            this.Num_Blue = new System.Windows.Forms.NumericUpDown();
            this.Num_Green = new System.Windows.Forms.NumericUpDown();
            this.Num_Saturation = new System.Windows.Forms.NumericUpDown();
            this.Num_Luminance = new System.Windows.Forms.NumericUpDown();
            this.Num_Hue = new System.Windows.Forms.NumericUpDown();
            this.ColorSlider = new ColorPicker.Controls.ColorSliderVertical();
            this.ColorBox = new ColorPicker.Controls.ColorBox();
            this.Btn_ScreenPicker = new System.Windows.Forms.Button();
            this.CB_HideWindow = new System.Windows.Forms.CheckBox();
            this.Btn_RgbCopy = new System.Windows.Forms.Button();
            this.TB_RgbColor = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Red)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Blue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Green)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Luminance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Hue)).BeginInit();
            this.SuspendLayout();
            // 
            // TB_HexColor
            // 
            this.TB_HexColor.Location = new System.Drawing.Point(600, 436);
            this.TB_HexColor.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.TB_HexColor.Name = "TB_HexColor";
            this.TB_HexColor.Size = new System.Drawing.Size(150, 29);
            this.TB_HexColor.TabIndex = 17;
            this.TB_HexColor.Text = "#FFFFFF";
            this.TB_HexColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Btn_HexCopy
            // 
            this.Btn_HexCopy.Location = new System.Drawing.Point(757, 436);
            this.Btn_HexCopy.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Btn_HexCopy.Name = "Btn_HexCopy";
            this.Btn_HexCopy.Size = new System.Drawing.Size(80, 33);
            this.Btn_HexCopy.TabIndex = 18;
            this.Btn_HexCopy.Text = "复制";
            this.Btn_HexCopy.UseVisualStyleBackColor = true;
            this.Btn_HexCopy.Click += new System.EventHandler(this.Btn_HexCopy_Click);
            // 
            // Label_CurrentColor
            // 
            this.Label_CurrentColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_CurrentColor.Enabled = false;
            this.Label_CurrentColor.Location = new System.Drawing.Point(556, 20);
            this.Label_CurrentColor.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label_CurrentColor.Name = "Label_CurrentColor";
            this.Label_CurrentColor.Size = new System.Drawing.Size(281, 199);
            this.Label_CurrentColor.TabIndex = 23;
            // 
            // RB_Red
            // 
            this.RB_Red.AutoSize = true;
            this.RB_Red.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RB_Red.Location = new System.Drawing.Point(554, 259);
            this.RB_Red.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.RB_Red.Name = "RB_Red";
            this.RB_Red.Size = new System.Drawing.Size(47, 25);
            this.RB_Red.TabIndex = 5;
            this.RB_Red.Text = "R";
            this.RB_Red.UseVisualStyleBackColor = true;
            this.RB_Red.CheckedChanged += new System.EventHandler(this.ColorModeChangedHandler);
            // 
            // RB_Green
            // 
            this.RB_Green.AutoSize = true;
            this.RB_Green.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RB_Green.Location = new System.Drawing.Point(554, 308);
            this.RB_Green.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.RB_Green.Name = "RB_Green";
            this.RB_Green.Size = new System.Drawing.Size(47, 25);
            this.RB_Green.TabIndex = 7;
            this.RB_Green.Text = "G";
            this.RB_Green.UseVisualStyleBackColor = true;
            this.RB_Green.CheckedChanged += new System.EventHandler(this.ColorModeChangedHandler);
            // 
            // RB_Blue
            // 
            this.RB_Blue.AutoSize = true;
            this.RB_Blue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RB_Blue.Location = new System.Drawing.Point(554, 358);
            this.RB_Blue.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.RB_Blue.Name = "RB_Blue";
            this.RB_Blue.Size = new System.Drawing.Size(47, 25);
            this.RB_Blue.TabIndex = 9;
            this.RB_Blue.Text = "B";
            this.RB_Blue.UseVisualStyleBackColor = true;
            this.RB_Blue.CheckedChanged += new System.EventHandler(this.ColorModeChangedHandler);
            // 
            // RB_Luminance
            // 
            this.RB_Luminance.AutoSize = true;
            this.RB_Luminance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RB_Luminance.Location = new System.Drawing.Point(707, 358);
            this.RB_Luminance.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.RB_Luminance.Name = "RB_Luminance";
            this.RB_Luminance.Size = new System.Drawing.Size(47, 25);
            this.RB_Luminance.TabIndex = 15;
            this.RB_Luminance.Text = "L";
            this.RB_Luminance.UseVisualStyleBackColor = true;
            this.RB_Luminance.CheckedChanged += new System.EventHandler(this.ColorModeChangedHandler);
            // 
            // RB_Saturation
            // 
            this.RB_Saturation.AutoSize = true;
            this.RB_Saturation.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RB_Saturation.Location = new System.Drawing.Point(707, 308);
            this.RB_Saturation.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.RB_Saturation.Name = "RB_Saturation";
            this.RB_Saturation.Size = new System.Drawing.Size(47, 25);
            this.RB_Saturation.TabIndex = 13;
            this.RB_Saturation.Text = "S";
            this.RB_Saturation.UseVisualStyleBackColor = true;
            this.RB_Saturation.CheckedChanged += new System.EventHandler(this.ColorModeChangedHandler);
            // 
            // RB_Hue
            // 
            this.RB_Hue.AutoSize = true;
            this.RB_Hue.Checked = true;
            this.RB_Hue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RB_Hue.Location = new System.Drawing.Point(707, 259);
            this.RB_Hue.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.RB_Hue.Name = "RB_Hue";
            this.RB_Hue.Size = new System.Drawing.Size(47, 25);
            this.RB_Hue.TabIndex = 11;
            this.RB_Hue.TabStop = true;
            this.RB_Hue.Text = "H";
            this.RB_Hue.UseVisualStyleBackColor = true;
            this.RB_Hue.CheckedChanged += new System.EventHandler(this.ColorModeChangedHandler);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(552, 441);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 21);
            this.label4.TabIndex = 21;
            this.label4.Text = "HEX";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Num_Red
            // 
            this.Num_Red.Location = new System.Drawing.Point(609, 257);
            this.Num_Red.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Num_Red.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Num_Red.Name = "Num_Red";
            this.Num_Red.Size = new System.Drawing.Size(73, 29);
            this.Num_Red.TabIndex = 6;
            this.Num_Red.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Num_Red.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Num_Red.ValueChanged += new System.EventHandler(this.RgbValueChangedHandler);
            // 
            // Num_Blue
            // 
            this.Num_Blue.Location = new System.Drawing.Point(609, 356);
            this.Num_Blue.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Num_Blue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Num_Blue.Name = "Num_Blue";
            this.Num_Blue.Size = new System.Drawing.Size(73, 29);
            this.Num_Blue.TabIndex = 10;
            this.Num_Blue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Num_Blue.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Num_Blue.ValueChanged += new System.EventHandler(this.RgbValueChangedHandler);
            // 
            // Num_Green
            // 
            this.Num_Green.Location = new System.Drawing.Point(609, 308);
            this.Num_Green.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Num_Green.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Num_Green.Name = "Num_Green";
            this.Num_Green.Size = new System.Drawing.Size(73, 29);
            this.Num_Green.TabIndex = 8;
            this.Num_Green.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Num_Green.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Num_Green.ValueChanged += new System.EventHandler(this.RgbValueChangedHandler);
            // 
            // Num_Saturation
            // 
            this.Num_Saturation.Location = new System.Drawing.Point(764, 308);
            this.Num_Saturation.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Num_Saturation.Name = "Num_Saturation";
            this.Num_Saturation.Size = new System.Drawing.Size(73, 29);
            this.Num_Saturation.TabIndex = 14;
            this.Num_Saturation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Num_Saturation.ValueChanged += new System.EventHandler(this.Num_Saturation_ValueChanged);
            // 
            // Num_Luminance
            // 
            this.Num_Luminance.Location = new System.Drawing.Point(764, 356);
            this.Num_Luminance.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Num_Luminance.Name = "Num_Luminance";
            this.Num_Luminance.Size = new System.Drawing.Size(73, 29);
            this.Num_Luminance.TabIndex = 16;
            this.Num_Luminance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Num_Luminance.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Num_Luminance.ValueChanged += new System.EventHandler(this.Num_Luminance_ValueChanged);
            // 
            // Num_Hue
            // 
            this.Num_Hue.Location = new System.Drawing.Point(764, 257);
            this.Num_Hue.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Num_Hue.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.Num_Hue.Name = "Num_Hue";
            this.Num_Hue.Size = new System.Drawing.Size(73, 29);
            this.Num_Hue.TabIndex = 12;
            this.Num_Hue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Num_Hue.ValueChanged += new System.EventHandler(this.Num_Hue_ValueChanged);
            // 
            // ColorSlider
            // 
            this.ColorSlider.ColorMode = ColorPicker.Model.ColorModes.Hue;
            this.ColorSlider.ColorRGB = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ColorSlider.Location = new System.Drawing.Point(464, 92);
            this.ColorSlider.Margin = new System.Windows.Forms.Padding(7);
            this.ColorSlider.Name = "ColorSlider";
            this.ColorSlider.NubColor = System.Drawing.Color.Empty;
            this.ColorSlider.Position = 0;
            this.ColorSlider.Size = new System.Drawing.Size(60, 469);
            this.ColorSlider.TabIndex = 4;
            this.ColorSlider.ColorChanged += new ColorPicker.Controls.ColorSliderVertical.ColorChangedEventHandler(this.ColorSlider_ColorChanged);
            // 
            // ColorBox
            // 
            this.ColorBox.ColorMode = ColorPicker.Model.ColorModes.Hue;
            this.ColorBox.ColorRGB = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ColorBox.Location = new System.Drawing.Point(24, 92);
            this.ColorBox.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ColorBox.Name = "ColorBox";
            this.ColorBox.Size = new System.Drawing.Size(427, 469);
            this.ColorBox.TabIndex = 3;
            this.ColorBox.ColorChanged += new ColorPicker.Controls.ColorBox.ColorChangedEventHandler(this.ColorBox_ColorChanged);
            // 
            // Btn_ScreenPicker
            // 
            this.Btn_ScreenPicker.Location = new System.Drawing.Point(24, 20);
            this.Btn_ScreenPicker.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Btn_ScreenPicker.Name = "Btn_ScreenPicker";
            this.Btn_ScreenPicker.Size = new System.Drawing.Size(200, 50);
            this.Btn_ScreenPicker.TabIndex = 1;
            this.Btn_ScreenPicker.Text = "屏幕取色";
            this.Btn_ScreenPicker.UseVisualStyleBackColor = true;
            this.Btn_ScreenPicker.Click += new System.EventHandler(this.Btn_ScreenPicker_Click);
            // 
            // CB_HideWindow
            // 
            this.CB_HideWindow.AutoSize = true;
            this.CB_HideWindow.Checked = true;
            this.CB_HideWindow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_HideWindow.Location = new System.Drawing.Point(234, 33);
            this.CB_HideWindow.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.CB_HideWindow.Name = "CB_HideWindow";
            this.CB_HideWindow.Size = new System.Drawing.Size(126, 26);
            this.CB_HideWindow.TabIndex = 2;
            this.CB_HideWindow.Text = "隐藏此窗口";
            this.CB_HideWindow.UseVisualStyleBackColor = true;
            // 
            // Btn_RgbCopy
            // 
            this.Btn_RgbCopy.Location = new System.Drawing.Point(757, 487);
            this.Btn_RgbCopy.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Btn_RgbCopy.Name = "Btn_RgbCopy";
            this.Btn_RgbCopy.Size = new System.Drawing.Size(80, 33);
            this.Btn_RgbCopy.TabIndex = 20;
            this.Btn_RgbCopy.Text = "复制";
            this.Btn_RgbCopy.UseVisualStyleBackColor = true;
            this.Btn_RgbCopy.Click += new System.EventHandler(this.Btn_RgbCopy_Click);
            // 
            // TB_RgbColor
            // 
            this.TB_RgbColor.Location = new System.Drawing.Point(600, 487);
            this.TB_RgbColor.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.TB_RgbColor.Name = "TB_RgbColor";
            this.TB_RgbColor.Size = new System.Drawing.Size(150, 29);
            this.TB_RgbColor.TabIndex = 19;
            this.TB_RgbColor.Text = "255,255,255";
            this.TB_RgbColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(552, 492);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 21);
            this.label1.TabIndex = 22;
            this.label1.Text = "RGB";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Index
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 581);
            this.Controls.Add(this.Btn_RgbCopy);
            this.Controls.Add(this.TB_RgbColor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CB_HideWindow);
            this.Controls.Add(this.Btn_ScreenPicker);
            this.Controls.Add(this.Num_Saturation);
            this.Controls.Add(this.Num_Luminance);
            this.Controls.Add(this.Num_Hue);
            this.Controls.Add(this.Num_Green);
            this.Controls.Add(this.Num_Blue);
            this.Controls.Add(this.Num_Red);
            this.Controls.Add(this.RB_Luminance);
            this.Controls.Add(this.RB_Saturation);
            this.Controls.Add(this.RB_Hue);
            this.Controls.Add(this.RB_Blue);
            this.Controls.Add(this.RB_Green);
            this.Controls.Add(this.RB_Red);
            this.Controls.Add(this.Label_CurrentColor);
            this.Controls.Add(this.ColorSlider);
            this.Controls.Add(this.ColorBox);
            this.Controls.Add(this.Btn_HexCopy);
            this.Controls.Add(this.TB_HexColor);
            this.Controls.Add(this.label4);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Index.IconOptions.Icon")));
            this.LookAndFeel.SkinName = "Office 2010 Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "Index";
            this.Text = "文本大师   0.1，示例团队出品 ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Index_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Num_Red)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Blue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Green)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Saturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Luminance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Hue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
