/*
 * Gives each test its own temporary working folder, a LogF750.sdf database built there from
 * LogF750.sql, and Globals filled from that database. Tests share Globals and the current
 * directory, so the assembly turns off parallel test runs. Dispose closes open forms, restores the
 * old directory and deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorroBex.Tests
{
    /// <summary>
    /// Each test runs in its own temporary working folder with a fresh LogF750.sdf made from
    /// LogF750.sql, and the global collections read from it as Program.Main reads them.
    /// </summary>
    public abstract class TestFolder : IDisposable
    {
        private readonly string strOldDir = Environment.CurrentDirectory;
        protected readonly string strDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected TestFolder()
        {
            // The script is read before the directory switch, because it lies beside the test
            // binaries and not in the new folder.
            string strSql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogF750.sql"));
            Directory.CreateDirectory(strDir);
            Environment.CurrentDirectory = strDir;
            // The relative Data Source creates the database inside the temporary folder.
            using (SqliteConnection conn = new SqliteConnection("Data Source=LogF750.sdf"))
            {
                conn.Open();
                new SqliteCommand(strSql, conn).ExecuteNonQuery();
            }
            ReadGlobals();
        }

        protected static void ReadGlobals()
        {
            Globals.colChartSettings = new clsChartSetup().ReadChartSettingsFromDB();
            Globals.colLogParameters = new clsChartSetup().ReadLogParametersFromDB();
        }

        protected static T Find<T>(Control objParent, string strName) where T : Control
        {
            // Child controls are searched at every depth, and Single throws when there is no match
            // or more than one.
            return (T)objParent.Controls.Find(strName, true).Single();
        }

        protected static clsChartSetup.clsDataSeries Serie(string strId, string strParamId, string strColor, string strSecondary)
        {
            return new clsChartSetup.clsDataSeries { Id = strId, ParamId = strParamId, Color = strColor, LegendText = strParamId + " text", ChartType = "FastLine", Secondary = strSecondary };
        }

        public void Dispose()
        {
            // A copy is taken because closing a form changes Application.OpenForms while the loop
            // runs.
            foreach (Form frmOpen in Application.OpenForms.Cast<Form>().ToList())
            {
                frmOpen.Close();
            }
            // The old directory is restored first, so the folder is no longer the working
            // directory when it is deleted.
            Environment.CurrentDirectory = strOldDir;
            Directory.Delete(strDir, true);
        }
    }
}
