namespace Artista_Customer_Test_Tool
{
    partial class MainForm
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
            this.ImageControlButton = new System.Windows.Forms.Button();
            this.BootlogoButton = new System.Windows.Forms.Button();
            this.SdkInfoButton = new System.Windows.Forms.Button();
            this.ResultTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ImageControlButton
            // 
            this.ImageControlButton.Location = new System.Drawing.Point(12, 12);
            this.ImageControlButton.Name = "ImageControlButton";
            this.ImageControlButton.Size = new System.Drawing.Size(110, 23);
            this.ImageControlButton.TabIndex = 0;
            this.ImageControlButton.Text = "Image Control...";
            this.ImageControlButton.UseVisualStyleBackColor = true;
            this.ImageControlButton.Click += new System.EventHandler(this.ImageControlButton_Click);
            // 
            // BootlogoButton
            // 
            this.BootlogoButton.Location = new System.Drawing.Point(128, 12);
            this.BootlogoButton.Name = "BootlogoButton";
            this.BootlogoButton.Size = new System.Drawing.Size(110, 23);
            this.BootlogoButton.TabIndex = 1;
            this.BootlogoButton.Text = "Boot Logo...";
            this.BootlogoButton.UseVisualStyleBackColor = true;
            this.BootlogoButton.Click += new System.EventHandler(this.BootlogoButton_Click);
            // 
            // SdkInfoButton
            // 
            this.SdkInfoButton.Location = new System.Drawing.Point(244, 12);
            this.SdkInfoButton.Name = "SdkInfoButton";
            this.SdkInfoButton.Size = new System.Drawing.Size(110, 23);
            this.SdkInfoButton.TabIndex = 2;
            this.SdkInfoButton.Text = "SDK Info";
            this.SdkInfoButton.UseVisualStyleBackColor = true;
            this.SdkInfoButton.Click += new System.EventHandler(this.SdkInfoButton_Click);
            // 
            // ResultTextBox
            // 
            this.ResultTextBox.Location = new System.Drawing.Point(12, 41);
            this.ResultTextBox.Multiline = true;
            this.ResultTextBox.Name = "ResultTextBox";
            this.ResultTextBox.ReadOnly = true;
            this.ResultTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ResultTextBox.Size = new System.Drawing.Size(342, 180);
            this.ResultTextBox.TabIndex = 3;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 233);
            this.Controls.Add(this.ResultTextBox);
            this.Controls.Add(this.SdkInfoButton);
            this.Controls.Add(this.BootlogoButton);
            this.Controls.Add(this.ImageControlButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Artista Customer Test Tool";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button ImageControlButton;
        private System.Windows.Forms.Button BootlogoButton;
        private System.Windows.Forms.Button SdkInfoButton;
        private System.Windows.Forms.TextBox ResultTextBox;
    }
}
