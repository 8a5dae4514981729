/*
 * Starts the application on an STA thread with visual styles, running the FrmWiFi window.
 */
using System;
using System.Windows.Forms;

namespace WiFiTool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmWiFi());
        }
    }
}
