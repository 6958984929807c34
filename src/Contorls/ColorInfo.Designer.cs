namespace ColorPicker.Contorls
{
    partial class ColorInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Label_Coordinate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Label_RgbColor = new System.Windows.Forms.Label();
            this.Label_HexColor = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Panel_Pixels = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // Label_Coordinate
            // 
            this.Label_Coordinate.Location = new System.Drawing.Point(28, 198);
            this.Label_Coordinate.Name = "Label_Coordinate";
            this.Label_Coordinate.Size = new System.Drawing.Size(222, 21);
            this.Label_Coordinate.TabIndex = 1;
            this.Label_Coordinate.Text = "( 0 , 0 )";
            this.Label_Coordinate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(28, 237);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "RGB:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_RgbColor
            // 
            this.Label_RgbColor.Location = new System.Drawing.Point(83, 237);
            this.Label_RgbColor.Name = "Label_RgbColor";
            this.Label_RgbColor.Size = new System.Drawing.Size(167, 21);
            this.Label_RgbColor.TabIndex = 3;
            this.Label_RgbColor.Text = "255, 255, 255";
            this.Label_RgbColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_HexColor
            // 
            this.Label_HexColor.Location = new System.Drawing.Point(83, 269);
            this.Label_HexColor.Name = "Label_HexColor";
            this.Label_HexColor.Size = new System.Drawing.Size(167, 21);
            this.Label_HexColor.TabIndex = 5;
            this.Label_HexColor.Text = "#FFFFFF";
            this.Label_HexColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(28, 269);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 21);
            this.label4.TabIndex = 4;
            this.label4.Text = "HEX:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_Pixels
            // 
            this.Panel_Pixels.Location = new System.Drawing.Point(0, 0);
            this.Panel_Pixels.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Pixels.Name = "Panel_Pixels";
            this.Panel_Pixels.Size = new System.Drawing.Size(275, 187);
            this.Panel_Pixels.TabIndex = 6;
            // 
            // ColorInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.Panel_Pixels);
            this.Controls.Add(this.Label_HexColor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Label_RgbColor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Label_Coordinate);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ColorInfo";
            this.Size = new System.Drawing.Size(275, 300);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label Label_Coordinate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Label_RgbColor;
        private System.Windows.Forms.Label Label_HexColor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel Panel_Pixels;
    }
}
