/*
 * Main window of the test tool: two buttons each open a modal dialog and, once ShowDialog returns,
 * read that dialog's public result fields; the third creates the SDK's root COM object and reads
 * its version and display count. The dialog results are turned into text by checking for a cancel
 * or no-mode value first and only then adding optional details.
 */
using System;
using System.Windows.Forms;
using ArtistaCOMLib;

namespace Artista_Customer_Test_Tool
{
    /// <summary>
    /// Opens the two dialogs and asks the SDK for its version; each button appends one line to
    /// the result box.
    /// </summary>
    internal partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void AppendResult(string line)
        {
            // AppendText adds at the end of the box; the newline keeps one result per line.
            ResultTextBox.AppendText(line + Environment.NewLine);
        }

        private void ImageControlButton_Click(object sender, EventArgs e)
        {
            // ShowDialog hides a closed form instead of disposing it, so the fields are still
            // readable here, and using disposes the dialog afterwards.
            using (ImageControl imageControl = new ImageControl())
            {
                imageControl.ShowDialog(this);
                string result = imageControl.controlresult;
                // CANCEL is tested first; an accepted flag string containing T, such as "RT",
                // takes the text branch, while "M" takes the plain one.
                if (result == "CANCEL")
                {
                    AppendResult("Image Control: cancelled");
                }
                else if (result != null && result.Contains("T"))
                {
                    // The colour's Name yields a name such as Blue.
                    AppendResult("Image Control: " + result + ", text \"" + imageControl.controltext + "\" in " + imageControl.controltextcolor.Name);
                }
                else
                {
                    AppendResult("Image Control: " + result);
                }
            }
        }

        private void BootlogoButton_Click(object sender, EventArgs e)
        {
            using (BootlogoControl bootlogoControl = new BootlogoControl())
            {
                bootlogoControl.ShowDialog(this);
                ushort mode = bootlogoControl.setmoderesult;
                // 0xFFFF is what the dialog leaves on Close, Abort, or Set with nothing chosen.
                if (mode == 0xFFFF)
                {
                    AppendResult("Boot Logo: no mode set");
                }
                else if (mode == 2 || mode == 3)
                {
                    // The bitmap result is shown only for modes 2 and 3.
                    AppendResult("Boot Logo: mode " + mode + ", " + bootlogoControl.bitmapresult);
                }
                else
                {
                    AppendResult("Boot Logo: mode " + mode);
                }
            }
        }

        private void SdkInfoButton_Click(object sender, EventArgs e)
        {
            // Without the SDK's COM server the coclass can't be created; the tool reports that
            // and stays open.
            try
            {
                DDArtista artista = new DDArtista();
                ushort major, minor, micro, nano;
                artista.GetSDKVersion(out major, out minor, out micro, out nano);
                // CountDisplays runs inside Format, after GetSDKVersion; a COM failure in either
                // one lands in the catch.
                AppendResult(string.Format("SDK {0}.{1}.{2}.{3}, {4} display(s)", major, minor, micro, nano, artista.CountDisplays()));
            }
            catch (Exception ex)
            {
                // Only the message is shown, after a fixed prefix.
                AppendResult("SDK Info: " + ex.Message);
            }
        }
    }
}
