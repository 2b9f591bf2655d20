/*
 * xUnit tests that drive the two dialogs and the main window through their controls, found by
 * name, and check the public result fields and the text of the result box. Each dialog test shows
 * the form non-modally, sets check boxes, radio buttons or text, clicks a button with PerformClick
 * and reads the fields the main window relies on. Since the main window opens dialogs modally,
 * those tests use a timer that ticks inside the dialog's message loop and operates the open
 * dialog. The SDK test expects the error line produced when the COM object can't be created.
 */
using System.Windows.Forms;
using Artista_Customer_Test_Tool;
using Xunit;

namespace Artista.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Searches nested controls too and takes the first match; an unknown name throws
        /// IndexOutOfRangeException on the empty array, and a wrong type throws
        /// InvalidCastException.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ImageControl_AcceptBuildsFlagsInOrder_AndReadsTextOnlyWithAddText()
        {
            using (var form = new ImageControl())
            {
                // PerformClick only clicks a button that can be selected, which needs it visible,
                // so every test shows its form first.
                form.Show();
                Find<CheckBox>(form, "AddTextCheckBox").Checked = true;
                Find<CheckBox>(form, "RotateCheckBox").Checked = true;
                Find<TextBox>(form, "AddTextTextBox").Text = "hello";
                Find<Button>(form, "ControlAcceptButton").PerformClick();
                // The flags come in a fixed order rather than the order of checking: AddText was
                // checked before Rotate, yet the result is RT.
                Assert.Equal("RT", form.controlresult);
                Assert.Equal("hello", form.controltext);
            }
            using (var form = new ImageControl())
            {
                form.Show();
                Find<CheckBox>(form, "MirrorCheckBox").Checked = true;
                // Without AddText the typed text is not taken, so controltext stays null.
                Find<TextBox>(form, "AddTextTextBox").Text = "ignored";
                Find<Button>(form, "ControlAcceptButton").PerformClick();
                Assert.Equal("M", form.controlresult);
                Assert.Null(form.controltext);
            }
        }

        [Fact]
        public void ImageControl_CancelGivesCancel()
        {
            using (var form = new ImageControl())
            {
                form.Show();
                Find<CheckBox>(form, "RotateCheckBox").Checked = true;
                // Cancel gives CANCEL even though Rotate was checked.
                Find<Button>(form, "ControlCancelButton").PerformClick();
                Assert.Equal("CANCEL", form.controlresult);
            }
        }

        [Fact]
        public void ImageControl_AddTextEnablesTextAndColour()
        {
            using (var form = new ImageControl())
            {
                form.Show();
                var addText = Find<CheckBox>(form, "AddTextCheckBox");
                addText.Checked = true;
                // Both the text box and the colour button follow AddText, on and off.
                Assert.True(Find<TextBox>(form, "AddTextTextBox").Enabled);
                Assert.True(Find<Button>(form, "AddTextColorButton").Enabled);
                addText.Checked = false;
                Assert.False(Find<TextBox>(form, "AddTextTextBox").Enabled);
                Assert.False(Find<Button>(form, "AddTextColorButton").Enabled);
            }
        }

        [Fact]
        public void Bootlogo_DefaultPermanentShowsDDGroup_AndSetGivesMode1()
        {
            using (var form = new BootlogoControl())
            {
                form.Show();
                Find<RadioButton>(form, "BootlogoDefaultPermRadioButton").Checked = true;
                // Picking the default permanent logo puts an image into the picture box before Set
                // is clicked.
                Assert.NotNull(Find<PictureBox>(form, "BootLogoPictureBox").Image);
                Find<Button>(form, "SetBootlogoButton").PerformClick();
                Assert.Equal(1, form.setmoderesult);
                Assert.Null(form.bitmapresult);
            }
        }

        [Fact]
        public void Bootlogo_SetWithNothingChosenGivesNoMode()
        {
            using (var form = new BootlogoControl())
            {
                // Shown with focus on its first radio button, Windows Forms checks that button;
                // with focus on Set, nothing is chosen.
                form.ActiveControl = Find<Button>(form, "SetBootlogoButton");
                form.Show();
                Find<Button>(form, "SetBootlogoButton").PerformClick();
                // 0xFFFF is the value the main window prints as "no mode set".
                Assert.Equal(0xFFFF, form.setmoderesult);
            }
        }

        [Fact]
        public void Bootlogo_CloseWithoutSetGivesNoMode()
        {
            using (var form = new BootlogoControl())
            {
                form.Show();
                Find<RadioButton>(form, "BootlogoDefaultTempRadioButton").Checked = true;
                // A choice without Set still leaves 0xFFFF once the form is closed.
                form.Close();
                Assert.Equal(0xFFFF, form.setmoderesult);
            }
        }

        [Fact]
        public void Bootlogo_AbortGivesNoModeAndNoBitmap()
        {
            using (var form = new BootlogoControl())
            {
                form.Show();
                Find<RadioButton>(form, "BootlogoDefaultPermRadioButton").Checked = true;
                // Abort after a choice gives no mode and no bitmap.
                Find<Button>(form, "AbortBootlogoButton").PerformClick();
                Assert.Equal(0xFFFF, form.setmoderesult);
                Assert.Null(form.bitmapresult);
            }
        }

        /// <summary>
        /// Clicks a main window button that opens a modal dialog; a timer in the dialog's message
        /// loop then works the dialog, which closes it.
        /// </summary>
        static string RunDialogFromMainForm<T>(string buttonName, System.Action<T> work) where T : Form
        {
            using (var form = new MainForm())
            using (var timer = new Timer { Interval = 50 })
            {
                form.Show();
                timer.Tick += (sender, e) =>
                {
                    // OpenForms also holds the main window; the type test and Visible pick out the
                    // dialog once ShowDialog has shown it.
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is T dialog && dialog.Visible)
                        {
                            // Stopping first keeps later ticks from working on the dialog again
                            // while work closes it.
                            timer.Stop();
                            work(dialog);
                            return;
                        }
                    }
                };
                timer.Start();
                // PerformClick returns only after the dialog has closed and the result line has
                // been appended.
                Find<Button>(form, buttonName).PerformClick();
                return Find<TextBox>(form, "ResultTextBox").Text;
            }
        }

        [Fact]
        public void MainForm_ShowsEachDialogsResult()
        {
            // Each call builds a new main window, so the text holds only that dialog's line.
            string text = RunDialogFromMainForm<ImageControl>("ImageControlButton", dialog =>
            {
                Find<CheckBox>(dialog, "AddTextCheckBox").Checked = true;
                Find<TextBox>(dialog, "AddTextTextBox").Text = "hi";
                Find<Button>(dialog, "ControlAcceptButton").PerformClick();
            });
            // No colour was picked, yet the name read is Blue; Trim drops the newline that
            // AppendResult adds.
            Assert.Equal("Image Control: T, text \"hi\" in Blue", text.Trim());

            text = RunDialogFromMainForm<BootlogoControl>("BootlogoButton", dialog =>
            {
                Find<RadioButton>(dialog, "BootlogoDefaultPermRadioButton").Checked = true;
                Find<Button>(dialog, "SetBootlogoButton").PerformClick();
            });
            // Mode 1 is neither 2 nor 3, so no bitmap part follows.
            Assert.Equal("Boot Logo: mode 1", text.Trim());
        }

        [Fact]
        public void MainForm_SdkInfoWithoutComServerReportsTheError()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Find<Button>(form, "SdkInfoButton").PerformClick();
                // Only the prefix is checked, because the rest is the COM exception's message.
                Assert.StartsWith("SDK Info: ", Find<TextBox>(form, "ResultTextBox").Text);
            }
        }
    }
}
