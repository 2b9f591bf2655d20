/*
 * Modal dialog that lets the user pick one of four boot-logo modes, previews the chosen image, and
 * hands the choice back through setmoderesult and bitmapresult. Each radio-button handler loads a
 * preview and stores a mode code in _setmode: 0 is default temporary, 1 default permanent, 2
 * custom temporary and 3 custom permanent, and the custom ones also store the image path. Set
 * copies the mode into the result and closes, while Abort or any other close leaves the result at
 * 0xFFFF. The window fades in from nearly transparent on a timer that the constructor starts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Artista_Customer_Test_Tool
{
    internal partial class BootlogoControl : Form
    {
        public BootlogoControl()
        {
            InitializeComponent();
            
            // Start almost invisible; OpacityTimer_Tick then raises the opacity every 50 ms until
            // it reaches 1.0.
            this.Opacity = .04;
            OpacityTimer.Start();        
        }
        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                // Reads the version from the assembly's own name rather than from an attribute, so
                // unlike the other properties it has no empty-string fallback.
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((System.Reflection.AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((System.Reflection.AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((System.Reflection.AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((System.Reflection.AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        private void OpacityTimer_Tick(object sender, EventArgs e)
        {
            // Starting at .04 and adding .08 per tick, the form becomes fully opaque after about
            // twelve ticks, roughly 0.6 s at the 50 ms interval, and the timer is stopped once
            // Opacity compares equal to 1.0.
            Opacity += .08;
            if (Opacity == 1.0)
                OpacityTimer.Stop();
        }

        private void BootlogoDefaultTempRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button that is being unchecked, so the work runs
            // only for the newly checked one.
            if (BootlogoDefaultTempRadioButton.Checked)
            {
                // Both default options show the same embedded bitmap, looked up by name in the
                // project resources; only the mode code differs (0 here, 1 in the permanent
                // handler). The manager is released after the bitmap has been handed to the
                // picture box.
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Artista_Customer_Test_Tool.Properties.Resources", this.GetType().Assembly);
                BootLogoPictureBox.Image = (Bitmap)rm.GetObject("DDGroup");
                _setmode = 0;
                rm.ReleaseAllResources();
            }
        }

        private void BootlogoDefaultPermRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (BootlogoDefaultPermRadioButton.Checked)
            {
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Artista_Customer_Test_Tool.Properties.Resources", this.GetType().Assembly);
                BootLogoPictureBox.Image = (Bitmap)rm.GetObject("DDGroup");
                _setmode = 1;
                rm.ReleaseAllResources();

            }
        }

        private void BootlogoCustomTempRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (BootlogoCustomTempRadioButton.Checked)
            {
                // The file dialog opens each time this option becomes checked. OK loads a preview.
                // Cancel switches to the default temporary option, whose own handler then shows
                // the default image and sets mode 0.
                if (OpenCustomBootlogoImageFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        BootLogoPictureBox.Load(OpenCustomBootlogoImageFileDialog.FileName);
                    }
                    catch (Exception)
                    {
                        // If the picture box cannot load the file, the handler returns before the
                        // path and mode are stored, so _setmode and _bitmappath keep their earlier
                        // values while this option stays checked.
                        return;
                    }
                    // The path is stored only after the preview has loaded from it.
                    _bitmappath = OpenCustomBootlogoImageFileDialog.FileName;
                    _setmode = 2;
                }
                else
                {
                    BootlogoDefaultTempRadioButton.Checked = true;
                }
            }
        }

        private void BootlogoCustomPermRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (BootlogoCustomPermRadioButton.Checked)
            {
                // Same flow as the temporary custom option but with mode 3; cancelling the dialog
                // also falls back to the default temporary option.
                if (OpenCustomBootlogoImageFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        BootLogoPictureBox.Load(OpenCustomBootlogoImageFileDialog.FileName);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    _bitmappath = OpenCustomBootlogoImageFileDialog.FileName;
                    _setmode = 3;
                }
                else
                {
                    BootlogoDefaultTempRadioButton.Checked = true;

                }
            }
        }

        private void SetBootlogoButton_Click(object sender, EventArgs e)
        {
            // sendformdata must be set before Close so that BootlogoControl_FormClosed keeps the
            // chosen mode instead of overwriting it with 0xFFFF. If no option was ever checked,
            // _setmode still holds its initial 0xFFFF, so the result reads as aborted.
            sendformdata = true;
            this.setmoderesult = _setmode;
            // bitmapresult is backed by _bitmappath itself, so this leaves the path as it was. It
            // still holds the last custom image path even when a default mode is chosen
            // afterwards; setmoderesult is what tells whether the path applies.
            this.bitmapresult = _bitmappath;
            this.Close();
        }

        /// <summary>
        /// Mode code handed to the caller: 0 to 3 as set by the radio handlers, or 0xFFFF after
        /// Abort or a close without Set.
        /// </summary>
        ushort _resultsetmode;
        public ushort setmoderesult
        {
            get 
            { 
                return _resultsetmode; 
            }
            private set 
            { 
                _resultsetmode = value; 
            }
        }
        string _bitmappath;
        /// <summary>
        /// Shares its field with the custom handlers, so it holds the most recently loaded custom
        /// image path, or null before any load and after Abort.
        /// </summary>
        public string bitmapresult
        {
            get
            {
                return _bitmappath;
            }
            private set
            {
                _bitmappath = value;
            }
        }
        /// <summary>
        /// Runs on every close. Unless Set was clicked first (title-bar close or Abort), it forces
        /// the result to 0xFFFF.
        /// </summary>
        private void BootlogoControl_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!sendformdata)
            {
                this._setmode = 0xFFFF;
                this.setmoderesult = this._setmode; 
            }

        }

        /// <summary>
        /// 0xFFFF is the same value that Abort and FormClosed use for no mode chosen, so Set
        /// without any checked option returns it too.
        /// </summary>
        private ushort _setmode = 0xFFFF;

        private void AbortBootlogoButton_Click(object sender, EventArgs e)
        {
            // Abort clears both results directly; FormClosed then sets 0xFFFF again, because
            // sendformdata is false.
            sendformdata = false; //abort
            this.setmoderesult = 0xFFFF; 
            this.bitmapresult = null;
            this.Close();
        }

        /// <summary>
        /// Set to true only in SetBootlogoButton_Click; FormClosed reads it to tell whether the
        /// close came from Set.
        /// </summary>
        private bool sendformdata = false;
    }
}
