namespace Artista_Customer_Test_Tool
{
    partial class BootlogoControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OpacityTimer = new System.Windows.Forms.Timer(this.components);
            this.BootlogoDefaultTempRadioButton = new System.Windows.Forms.RadioButton();
            this.BootlogoDefaultPermRadioButton = new System.Windows.Forms.RadioButton();
            this.BootlogoCustomTempRadioButton = new System.Windows.Forms.RadioButton();
            this.BootlogoCustomPermRadioButton = new System.Windows.Forms.RadioButton();
            this.BootLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.BootlogoLabel = new System.Windows.Forms.Label();
            this.OpenCustomBootlogoImageFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SetBootlogoButton = new System.Windows.Forms.Button();
            this.AbortBootlogoButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.BootLogoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // OpacityTimer
            // 
            this.OpacityTimer.Interval = 50;
            this.OpacityTimer.Tick += new System.EventHandler(this.OpacityTimer_Tick);
            // 
            // BootlogoDefaultTempRadioButton
            // 
            this.BootlogoDefaultTempRadioButton.AutoSize = true;
            this.BootlogoDefaultTempRadioButton.Location = new System.Drawing.Point(29, 44);
            this.BootlogoDefaultTempRadioButton.Name = "BootlogoDefaultTempRadioButton";
            this.BootlogoDefaultTempRadioButton.Size = new System.Drawing.Size(205, 17);
            this.BootlogoDefaultTempRadioButton.TabIndex = 0;
            this.BootlogoDefaultTempRadioButton.TabStop = true;
            this.BootlogoDefaultTempRadioButton.Text = "Default BootLogo (temporary showing)";
            this.BootlogoDefaultTempRadioButton.UseVisualStyleBackColor = true;
            this.BootlogoDefaultTempRadioButton.CheckedChanged += new System.EventHandler(this.BootlogoDefaultTempRadioButton_CheckedChanged);
            // 
            // BootlogoDefaultPermRadioButton
            // 
            this.BootlogoDefaultPermRadioButton.AutoSize = true;
            this.BootlogoDefaultPermRadioButton.Location = new System.Drawing.Point(29, 61);
            this.BootlogoDefaultPermRadioButton.Name = "BootlogoDefaultPermRadioButton";
            this.BootlogoDefaultPermRadioButton.Size = new System.Drawing.Size(216, 17);
            this.BootlogoDefaultPermRadioButton.TabIndex = 1;
            this.BootlogoDefaultPermRadioButton.TabStop = true;
            this.BootlogoDefaultPermRadioButton.Text = "Default BootLogo (permanently showing)";
            this.BootlogoDefaultPermRadioButton.UseVisualStyleBackColor = true;
            this.BootlogoDefaultPermRadioButton.CheckedChanged += new System.EventHandler(this.BootlogoDefaultPermRadioButton_CheckedChanged);
            // 
            // BootlogoCustomTempRadioButton
            // 
            this.BootlogoCustomTempRadioButton.AutoSize = true;
            this.BootlogoCustomTempRadioButton.Location = new System.Drawing.Point(29, 79);
            this.BootlogoCustomTempRadioButton.Name = "BootlogoCustomTempRadioButton";
            this.BootlogoCustomTempRadioButton.Size = new System.Drawing.Size(206, 17);
            this.BootlogoCustomTempRadioButton.TabIndex = 2;
            this.BootlogoCustomTempRadioButton.TabStop = true;
            this.BootlogoCustomTempRadioButton.Text = "Custom BootLogo (temporary showing)";
            this.BootlogoCustomTempRadioButton.UseVisualStyleBackColor = true;
            this.BootlogoCustomTempRadioButton.CheckedChanged += new System.EventHandler(this.BootlogoCustomTempRadioButton_CheckedChanged);
            // 
            // BootlogoCustomPermRadioButton
            // 
            this.BootlogoCustomPermRadioButton.AutoSize = true;
            this.BootlogoCustomPermRadioButton.Location = new System.Drawing.Point(29, 96);
            this.BootlogoCustomPermRadioButton.Name = "BootlogoCustomPermRadioButton";
            this.BootlogoCustomPermRadioButton.Size = new System.Drawing.Size(217, 17);
            this.BootlogoCustomPermRadioButton.TabIndex = 3;
            this.BootlogoCustomPermRadioButton.TabStop = true;
            this.BootlogoCustomPermRadioButton.Text = "Custom BootLogo (permanently showing)";
            this.BootlogoCustomPermRadioButton.UseVisualStyleBackColor = true;
            this.BootlogoCustomPermRadioButton.CheckedChanged += new System.EventHandler(this.BootlogoCustomPermRadioButton_CheckedChanged);
            // 
            // BootLogoPictureBox
            // 
            this.BootLogoPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BootLogoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BootLogoPictureBox.Location = new System.Drawing.Point(29, 127);
            this.BootLogoPictureBox.Name = "BootLogoPictureBox";
            this.BootLogoPictureBox.Size = new System.Drawing.Size(228, 157);
            this.BootLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BootLogoPictureBox.TabIndex = 4;
            this.BootLogoPictureBox.TabStop = false;
            // 
            // BootlogoLabel
            // 
            this.BootlogoLabel.AutoSize = true;
            this.BootlogoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BootlogoLabel.Location = new System.Drawing.Point(26, 19);
            this.BootlogoLabel.Name = "BootlogoLabel";
            this.BootlogoLabel.Size = new System.Drawing.Size(223, 13);
            this.BootlogoLabel.TabIndex = 5;
            this.BootlogoLabel.Text = "Set BootLogo on all  ArtistaNET type displays:";
            // 
            // OpenCustomBootlogoImageFileDialog
            // 
            this.OpenCustomBootlogoImageFileDialog.Filter = "Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|Portable Net Graphics (*.png)|*.png|GIF (*.gif)|*.gif";
            this.OpenCustomBootlogoImageFileDialog.FilterIndex = 2;
            this.OpenCustomBootlogoImageFileDialog.Title = "Load custom bootlogo image file to transfer...";
            // 
            // SetBootlogoButton
            // 
            this.SetBootlogoButton.Location = new System.Drawing.Point(49, 294);
            this.SetBootlogoButton.Name = "SetBootlogoButton";
            this.SetBootlogoButton.Size = new System.Drawing.Size(87, 23);
            this.SetBootlogoButton.TabIndex = 6;
            this.SetBootlogoButton.Text = "Set &BootLogo";
            this.SetBootlogoButton.UseVisualStyleBackColor = true;
            this.SetBootlogoButton.Click += new System.EventHandler(this.SetBootlogoButton_Click);
            // 
            // AbortBootlogoButton
            // 
            this.AbortBootlogoButton.Location = new System.Drawing.Point(160, 294);
            this.AbortBootlogoButton.Name = "AbortBootlogoButton";
            this.AbortBootlogoButton.Size = new System.Drawing.Size(75, 23);
            this.AbortBootlogoButton.TabIndex = 7;
            this.AbortBootlogoButton.Text = "&Abort";
            this.AbortBootlogoButton.UseVisualStyleBackColor = true;
            this.AbortBootlogoButton.Click += new System.EventHandler(this.AbortBootlogoButton_Click);
            // 
            // BootlogoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(287, 332);
            this.Controls.Add(this.AbortBootlogoButton);
            this.Controls.Add(this.SetBootlogoButton);
            this.Controls.Add(this.BootlogoLabel);
            this.Controls.Add(this.BootLogoPictureBox);
            this.Controls.Add(this.BootlogoCustomPermRadioButton);
            this.Controls.Add(this.BootlogoCustomTempRadioButton);
            this.Controls.Add(this.BootlogoDefaultPermRadioButton);
            this.Controls.Add(this.BootlogoDefaultTempRadioButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BootlogoControl";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Boot Logo (ArtistaNET, Net43 only!)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BootlogoControl_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.BootLogoPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer OpacityTimer;
        private System.Windows.Forms.RadioButton BootlogoDefaultTempRadioButton;
        private System.Windows.Forms.RadioButton BootlogoDefaultPermRadioButton;
        private System.Windows.Forms.RadioButton BootlogoCustomTempRadioButton;
        private System.Windows.Forms.RadioButton BootlogoCustomPermRadioButton;
        private System.Windows.Forms.PictureBox BootLogoPictureBox;
        private System.Windows.Forms.Label BootlogoLabel;
        private System.Windows.Forms.OpenFileDialog OpenCustomBootlogoImageFileDialog;
        private System.Windows.Forms.Button SetBootlogoButton;
        private System.Windows.Forms.Button AbortBootlogoButton;
    }
}
