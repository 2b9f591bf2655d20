/*
 * Starts the tool: an STA thread, as COM and Windows Forms need, runs the main window.
 */
using System;
using System.Windows.Forms;

namespace Artista_Customer_Test_Tool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
