/*
 * Reads chart settings and log parameters from the database into Globals, then starts the Windows
 * Forms message loop on Form1, so both collections are filled before Form1 is constructed.
 */
using System;
using System.Windows.Forms;

namespace NorroBex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            clsChartSetup objChartSetup = new clsChartSetup();

            Globals.colChartSettings = objChartSetup.ReadChartSettingsFromDB();
            Globals.colLogParameters = objChartSetup.ReadLogParametersFromDB();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
