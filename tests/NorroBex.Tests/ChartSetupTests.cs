/*
 * Tests the database layer and startup. A missing database must stop Main with the SQLite error
 * without creating the file. The new-configuration dialog must store defaults on OK and nothing on
 * Cancel. settings.ini must give one series per line. Writing one Id's series must replace that
 * set as a whole. Writing a configuration must update an existing Id. The single-row reads must
 * give empty results when nothing matches.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace NorroBex.Tests
{
    public class ChartSetupTests : TestFolder
    {
        [Fact]
        public void MainEndsWithTheDatabaseErrorWhenNoDatabaseIsThere()
        {
            File.Delete("LogF750.sdf");
            // Reset so the later null check proves Main never filled the list.
            Globals.colChartSettings = null;
            MethodInfo objMain = typeof(Form1).Assembly.EntryPoint;
            // Invoking through reflection wraps whatever Main throws in TargetInvocationException;
            // the SQLite error is the inner exception.
            Exception ex = Assert.Throws<TargetInvocationException>(() => objMain.Invoke(null, null));
            Assert.IsType<Mono.Data.Sqlite.SqliteException>(ex.InnerException);
            Assert.Null(Globals.colChartSettings);
            // The connection opens with FailIfMissing, so the failed start must not leave an empty
            // file behind.
            Assert.False(File.Exists("LogF750.sdf"));
        }

        [Fact]
        public void NewConfigurationIsStoredWithDefaultsAndCancelStoresNothing()
        {
            frmKonfDialog frmCancel = new frmKonfDialog();
            frmCancel.Show();
            Find<TextBox>(frmCancel, "txtNew").Text = "Ångrad";
            Find<Button>(frmCancel, "btnNewCancel").PerformClick();
            // A typed name followed by Cancel must store no row.
            Assert.Empty(new clsChartSetup().ReadChartSettingsFromDB());

            frmKonfDialog frmNew = new frmKonfDialog();
            frmNew.Show();
            Find<TextBox>(frmNew, "txtNew").Text = "Vinter";
            Find<Button>(frmNew, "btnNewOk").PerformClick();

            clsChartSetup.clsChartSettings objStored = new clsChartSetup().ReadChartSettingsFromDB().Single();
            // The defaults are hourly steps ("6" is Hours in DateTimeIntervalType), an interval of
            // 1 and a white back colour.
            Assert.Equal(new[] { "Vinter", "6", "1", "White" }, new[] { objStored.Id, objStored.IntervalType, objStored.Interval, objStored.BackColor });
            Assert.Equal("Vinter", Globals.colChartSettings.Single().Id);
        }

        [Fact]
        public void SettingsIniGivesOneSeriesPerLineSkippingHeaderAndEmptyLines()
        {
            // The first line is a header and the blank line is skipped, so only BT1 and BT2 give
            // series.
            File.WriteAllText("settings.ini", "BT6,header\nBT1,Ute\n\nBT2,Fram\n");
            Chart chrtX = new Chart();
            // A series that is already there; the assertions prove LoadSeries replaces it instead
            // of appending.
            chrtX.Series.Add(new Series());

            new clsFileIO().LoadSeries(chrtX);

            Assert.Equal(new[] { "BT1", "BT2" }, chrtX.Series.Select(s => s.YValueMembers));
            Assert.Equal(new[] { "Ute", "Fram" }, chrtX.Series.Select(s => s.LegendText));
        }

        [Fact]
        public void WriteDataSeriesReplacesOneIdsSetAndKeepsItWhenAnInsertFails()
        {
            clsChartSetup objChartSetup = new clsChartSetup();
            // Id B is seeded only to show that writing A's set leaves B's rows alone.
            objChartSetup.WriteDataSeriesToDB(new[] { Serie("A", "BT1", "1", "0"), Serie("A", "BT2", "2", "0"), Serie("B", "BT1", "3", "0") }.ToList(), "A");

            // Two rows with the same Id and ParamId make an insert fail. The write returns false,
            // and A's earlier two rows must survive, so the delete is undone with the failed
            // inserts.
            Assert.False(objChartSetup.WriteDataSeriesToDB(new[] { Serie("A", "BT3", "4", "0"), Serie("A", "BT3", "5", "1") }.ToList(), "A"));
            Assert.Equal(new[] { "BT1", "BT2" }, objChartSetup.ReadDataSeriesFromDB("A").Select(s => s.ParamId));

            Assert.True(objChartSetup.WriteDataSeriesToDB(new[] { Serie("A", "BT3", "4", "0") }.ToList(), "A"));
            clsChartSetup.clsDataSeries objA = objChartSetup.ReadDataSeriesFromDB("A").Single();
            Assert.Equal(new[] { "BT3", "4" }, new[] { objA.ParamId, objA.Color });
            Assert.Equal("3", objChartSetup.ReadDataSeriesFromDB("B").Single().Color);
        }

        [Fact]
        public void WriteChartSettingsActsAsAnUpsert()
        {
            clsChartSetup objChartSetup = new clsChartSetup();
            objChartSetup.WriteChartSettingsToDB(new clsChartSetup.clsChartSettings { Id = "K", BackColor = "White", Interval = "1", IntervalType = "6" });
            objChartSetup.WriteChartSettingsToDB(new clsChartSetup.clsChartSettings { Id = "K", BackColor = "Black", Interval = "2", IntervalType = "5" });

            clsChartSetup.clsChartSettings objStored = objChartSetup.ReadChartSettingsFromDB().Single();
            Assert.Equal(new[] { "Black", "2", "5" }, new[] { objStored.BackColor, objStored.Interval, objStored.IntervalType });
        }

        [Fact]
        public void ReadOneCallsReturnWhatTheirCommentsSay()
        {
            clsChartSetup objChartSetup = new clsChartSetup();
            objChartSetup.WriteDataSeriesToDB(new[] { Serie("A", "BT1", "-65536", "1") }.ToList(), "A");

            clsChartSetup.clsDataSeries objNone = objChartSetup.ReadOneDataSeriesFromDB("A", "BT2");
            // A missing row gives an object with null fields, not null.
            Assert.Null(objNone.Id);
            Assert.Null(objNone.Color);
            Assert.Equal("BT1 text", objChartSetup.ReadOneDataSeriesFromDB("A", "BT1").LegendText);
            // The plural-named call gives an empty collection instead.
            Assert.Empty(objChartSetup.ReadOneDataSerieFromDB("A", "BT2"));
            Assert.Equal("BT1 text", objChartSetup.ReadOneDataSerieFromDB("A", "BT1").Single().LegendText);
            Assert.Null(objChartSetup.ReadOneLogParamFromDB("Date").Name);
            Assert.Equal("BT1 Ute", objChartSetup.ReadOneLogParamFromDB("BT1").Name);
        }
    }
}
