/*
 * Tests the log import end to end by writing a tab-separated log file, setting two data series in
 * Globals, then opening Form1, loading its chart series and importing through clsF750_v1096Ctrl.
 * The log's first row holds a divisor per column and its second row holds the column names. The
 * checks cover the row counters, the divided values, the time axis and the day arrows. They also
 * cover a log that lacks some columns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace NorroBex.Tests
{
    public class ImportTests : TestFolder
    {
        /// <summary>
        /// The second data row has -4x under BT1, and the tests expect it to be counted but not
        /// imported.
        /// </summary>
        private const string strLog =
            "Divisors\t1\t1\t10\t10\t10\t1\n" +
            "Date\tTime\tVersion\tGM\tBT1\tBT2\tAlarmNbr\n" +
            "2026-03-01\t06:00:00\t1096\t-100\t-52\t350\t0\n" +
            "2026-03-01\t18:00:00\t1096\t-120\t-4x\t360\t0\n" +
            "2026-03-02\t12:00:00\t1096\t-50\t-20\t330\t7\n";

        /// <summary>
        /// Form1 with series for BT1 and BT2, after the import that its button runs.
        /// </summary>
        private Form1 ImportIntoForm1(string strText)
        {
            File.WriteAllText("pump.log", strText);
            // The two series read BT1 and BT2, and only the second has Secondary set to 1.
            Globals.colDataSeries = new[] { Serie("K", "BT1", "-65536", "0"), Serie("K", "BT2", "-16776961", "1") }.ToList();
            Form1 frmMain = new Form1();
            frmMain.Show();
            Chart chrtLog = Find<Chart>(frmMain, "chrtLog");
            // Series are loaded before the import, so the chart holds the two series that the
            // tests read by index.
            new clsChartSetup().LoadSeries(chrtLog);
            new clsF750_v1096Ctrl("pump.log", chrtLog).ImportLogFile();
            return frmMain;
        }

        [Fact]
        public void ImportGivesDividedRowsCountersAndTheFirstDay()
        {
            Chart chrtLog = Find<Chart>(ImportIntoForm1(strLog), "chrtLog");

            // Three data rows give 3 in total, with 2 imported and 1 rejected for the -4x value.
            Assert.Equal(new[] { 3, 2, 1 }, new[] { Globals.iTotalCountRows, Globals.iImportedRows, Globals.iNotImportedRows });
            // BT1 is divided by 10, so -52 gives -5.2 and -20 gives -2.0, and the rejected row
            // leaves no point.
            Assert.Equal(new[] { -5.2, -2.0 }, chrtLog.Series[0].Points.Select(p => p.YValues[0]));
            Assert.Equal(new[] { 35.0, 33.0 }, chrtLog.Series[1].Points.Select(p => p.YValues[0]));
            // The X value is the date and time of the row as an OLE Automation date.
            Assert.Equal(new DateTime(2026, 3, 1, 6, 0, 0).ToOADate(), chrtLog.Series[0].Points[0].XValue);
            // The shown range runs from the first day at midnight to the following midnight.
            Assert.Equal(new DateTime(2026, 3, 1), Globals.dtmStartDate);
            Assert.Equal(new DateTime(2026, 3, 2), Globals.dtmEndDate);
            Assert.Equal(new DateTime(2026, 3, 1).ToOADate(), chrtLog.ChartAreas[0].AxisX.Minimum);
            Assert.Equal(new DateTime(2026, 3, 2).ToOADate(), chrtLog.ChartAreas[0].AxisX.Maximum);
        }

        [Fact]
        public void ArrowsMoveTheShownDay()
        {
            Form1 frmMain = ImportIntoForm1(strLog);
            Axis objAxisX = Find<Chart>(frmMain, "chrtLog").ChartAreas[0].AxisX;
            Button btnNextDay = Find<Button>(frmMain, "btnNextDay");
            // The buttons are enabled here because PerformClick raises no click on a disabled
            // button.
            btnNextDay.Enabled = true;
            Find<Button>(frmMain, "btnPrevDay").Enabled = true;

            // Next day moves both ends forward by one day, from 1 to 2 March to 2 to 3 March.
            btnNextDay.PerformClick();
            Assert.Equal(new DateTime(2026, 3, 2), Globals.dtmStartDate);
            Assert.Equal(new DateTime(2026, 3, 3).ToOADate(), objAxisX.Maximum);

            Find<Button>(frmMain, "btnPrevDay").PerformClick();
            Assert.Equal(new DateTime(2026, 3, 1).ToOADate(), objAxisX.Minimum);
            Assert.Equal(new DateTime(2026, 3, 2), Globals.dtmEndDate);
        }

        [Fact]
        public void AMissingColumnStaysZeroAndVersionAndAlarmStayText()
        {
            // This log has no GM or BT2 column, and its Version and AlarmNbr cells are not
            // numbers.
            Form1 frmMain = ImportIntoForm1("Divisors\t1\t1\t10\t1\n" + "Date\tTime\tVersion\tBT1\tAlarmNbr\n" + "2026-03-01\t06:00:00\tv1096\t-52\tA7\n");

            // Single also asserts that exactly one row was imported.
            clsF750_v1096DataDbl objRow = ((List<clsF750_v1096DataDbl>)Find<Chart>(frmMain, "chrtLog").DataSource).Single();
            Assert.Equal(-5.2, objRow.BT1);
            Assert.Equal(0, objRow.BT2);
            Assert.Equal("v1096", objRow.Version);
            Assert.Equal("A7", objRow.AlarmNbr);
        }
    }
}
