/*
 * Modal dialog that gathers image options for all displays and returns them as a string of flag
 * letters in controlresult, along with an overlay text and its colour. Accept builds the flags in
 * the fixed order W, R, M, T from the checked boxes and closes, while Cancel returns "CANCEL"
 * instead. The text box and colour button are enabled only while Add Text is checked. P/Invoke
 * entry points into Rockey2.dll are declared next to the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Artista_Customer_Test_Tool
{
    partial class ImageControl : Form
    {
        [DllImport("Rockey2.dll")]
        internal static extern int RY2_Find();
        [DllImport("Rockey2.dll")]
        public static extern Int32 RY2_Open(Int32 mode, UInt32 uid, out UInt32 hid);
        [DllImport("Rockey2.dll")]
        internal static extern int RY2_Close(int handle);
        /// <summary>
        /// The buffer is marshalled as a pointer to a 512-element char array.
        /// </summary>
        [DllImport("Rockey2.dll")]
        internal static extern int RY2_Read(int handle, int block_index,
            [MarshalAs(UnmanagedType.LPArray, SizeConst = 512)] char[] buffer512);

        public ImageControl()
        {
            InitializeComponent();
            AddTextColorButton.BackColor = _textcolor;
        }

        private void ControlAcceptButton_Click(object sender, EventArgs e)
        {
            // Example: with Rotate and Add Text checked the result is "RT". With nothing checked
            // it is an empty string, which differs from the "CANCEL" that Cancel returns.
            string flags = string.Empty;

            if (WatermarkCheckBox.Checked)
            {
                flags += "W";
            }
            if (RotateCheckBox.Checked)
            {
                flags += "R";
            }
            if (MirrorCheckBox.Checked)
            {
                flags += "M";
            }
            if (AddTextCheckBox.Checked)
            {
                flags += "T";
                // The text is taken only when Add Text is checked; otherwise controltext keeps its
                // earlier value, which is null for a new dialog.
                controltext = AddTextTextBox.Text;
            }
            
            this.controlresult = flags;

            this.Close();

        }
        string _result;
        /// <summary>
        /// Stays null if the form closes without Accept or Cancel.
        /// </summary>
        public string controlresult
        {
            get 
            { 
                return _result; 
            }
            private set 
            {
                _result = value; 
            }
        }

        string _sysinfo;
        public string controlinputsys
        {
            get 
            { 
                return _sysinfo; 
            }
            set 
            { 
                _sysinfo = value; 
            }
        }

        string _text;
        public string controltext
        {
            get
            {
                return _text;
            }
            private set
            {
                _text = value;
            }
        }

        private void ControlCancelButton_Click(object sender, EventArgs e)
        {
            this.controlresult = "CANCEL";
            this.Close();

        }

        /// <summary>
        /// Blue until the user confirms another colour. The constructor paints the colour button
        /// with it so that the swatch matches the value returned.
        /// </summary>
        System.Drawing.Color _textcolor = System.Drawing.Color.Blue;
        public System.Drawing.Color controltextcolor
        {
            get
            {
                return _textcolor;
            }
            private set
            {
                _textcolor = value;
            }
        }

        private void AddTextColorButton_Click(object sender, EventArgs e)
        {
            // Cancelling the colour dialog leaves both the stored colour and the swatch unchanged.
            if(AddTextColorPickerDialog.ShowDialog()==DialogResult.OK)
            {
                this.controltextcolor = AddTextColorPickerDialog.Color;
                AddTextColorButton.BackColor = AddTextColorPickerDialog.Color;
            }
        }

        private void AddTextCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (AddTextCheckBox.Checked)
            {
                AddTextTextBox.Enabled = true;
                AddTextColorButton.Enabled = true;
            }
            else
            {
                AddTextTextBox.Enabled = false;
                AddTextColorButton.Enabled = false;
            }
        }
    }
}
