/*
 * Drives Form1 through its real controls and handlers. Each test stores configurations and series
 * first, then shows the form and checks both the chart and the database. ShowForm1 loads Globals
 * before the constructor reads them. AnswerDialog closes the modal colour dialog that marking a
 * parameter opens.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace NorroBex.Tests
{
    public class Form1Tests : TestFolder
    {
        private Form1 ShowForm1()
        {
            // Must run before new Form1(), whose constructor reads Globals.colLogParameters and
            // colChartSettings.
            ReadGlobals();
            Form1 frmMain = new Form1();
            frmMain.Show();
            return frmMain;
        }

        private static int IndexOf(string strParamId)
        {
            // List positions equal Globals.colLogParameters positions, because the form adds items
            // in that order.
            return Globals.colLogParameters.FindIndex(p => p.ParamId == strParamId);
        }

        /// <summary>
        /// Presses a button of the modal dialog that the next step opens.
        /// </summary>
        private static void AnswerDialog(Form frmOwner, string strButton)
        {
            // A Windows Forms timer ticks on the UI thread. The modal dialog's message loop keeps
            // pumping it while SetItemChecked is blocked inside ShowDialog.
            Timer tmrAnswer = new Timer { Interval = 200 };
            tmrAnswer.Tick += (s, e) =>
            {
                // Copied with ToList because clicking the button closes the dialog and changes
                // OpenForms during the loop.
                foreach (Form frmDialog in Application.OpenForms.Cast<Form>().Where(f => f != frmOwner).ToList())
                {
                    Button btnAnswer = All(frmDialog).OfType<Button>().FirstOrDefault(b => b.Text == strButton);
                    if (btnAnswer != null)
                    {
                        // Stopped before the click so a later tick cannot press a button in the
                        // next dialog.
                        tmrAnswer.Stop();
                        btnAnswer.PerformClick();
                    }
                }
            };
            tmrAnswer.Start();
        }

        private static IEnumerable<Control> All(Control objParent)
        {
            // Depth-first over all nested controls, parent before children, so buttons inside
            // panels are found too.
            return objParent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        [Fact]
        public void StartListsTheStoredConfigurations()
        {
            clsChartSetup objChartSetup = new clsChartSetup();
            objChartSetup.WriteChartSettingsToDB(new clsChartSetup.clsChartSettings { Id = "Vinter", BackColor = "White", Interval = "1", IntervalType = "6" });
            objChartSetup.WriteChartSettingsToDB(new clsChartSetup.clsChartSettings { Id = "Sommar", BackColor = "White", Interval = "1", IntervalType = "6" });

            Form1 frmMain = ShowForm1();

            // Sorted descending so the check does not depend on the order in which configurations
            // are read back.
            Assert.Equal(new[] { "Vinter", "Sommar" }, Find<ComboBox>(frmMain, "cmbChartSettings").Items.Cast<string>().OrderByDescending(s => s));
            Assert.False(Find<CheckedListBox>(frmMain, "clbLogParameters").Enabled);
        }

        [Fact]
        public void ChoosingAConfigurationShowsItsSeriesAndMarksThemWithoutStoring()
        {
            clsChartSetup objChartSetup = new clsChartSetup();
            objChartSetup.WriteChartSettingsToDB(new clsChartSetup.clsChartSettings { Id = "K", BackColor = "Black", Interval = "2", IntervalType = "6" });
            // -65536 and -16776961 are the ARGB values of red and blue. The last argument, "1" or
            // "0", chooses the secondary or primary Y axis.
            objChartSetup.WriteDataSeriesToDB(new[] { Serie("K", "BT1", "-65536", "1"), Serie("K", "BT2", "-16776961", "0") }.ToList(), "K");
            Form1 frmMain = ShowForm1();

            // Setting SelectedIndex raises SelectedIndexChanged just as a user's choice would.
            Find<ComboBox>(frmMain, "cmbChartSettings").SelectedIndex = 0;

            Chart chrtLog = Find<Chart>(frmMain, "chrtLog");
            Series objBT1 = chrtLog.Series.Single(s => s.YValueMembers == "BT1");
            Series objBT2 = chrtLog.Series.Single(s => s.YValueMembers == "BT2");
            Assert.Equal(2, chrtLog.Series.Count);
            Assert.Equal(new[] { Color.Red.ToArgb(), Color.Blue.ToArgb() }, new[] { objBT1.Color.ToArgb(), objBT2.Color.ToArgb() });
            Assert.Equal(new[] { AxisType.Secondary, AxisType.Primary }, new[] { objBT1.YAxisType, objBT2.YAxisType });
            Assert.Equal("BT1 text", objBT1.LegendText);
            Assert.Equal(Color.Black.ToArgb(), chrtLog.BackColor.ToArgb());
            Assert.Equal(2, chrtLog.ChartAreas[0].AxisX.Interval);
            Assert.Equal(DateTimeIntervalType.Hours, chrtLog.ChartAreas[0].AxisX.IntervalType);
            CheckedListBox clbLogParameters = Find<CheckedListBox>(frmMain, "clbLogParameters");
            Assert.Equal(new[] { IndexOf("BT1"), IndexOf("BT2") }, clbLogParameters.CheckedIndices.Cast<int>().OrderBy(i => i));
            Assert.Equal("1", objChartSetup.ReadOneDataSeriesFromDB("K", "BT1").Secondary);
            // Re-marking the list must not write: the stored set keeps both rows and BT1 its
            // Secondary flag.
            Assert.Equal(2, objChartSetup.ReadDataSeriesFromDB("K").Count);
        }

        [Fact]
        public void MarkingAndUnmarkingAParameterStoresTheSetAndRebuildsTheChart()
        {
            clsChartSetup objChartSetup = new clsChartSetup();
            objChartSetup.WriteChartSettingsToDB(new clsChartSetup.clsChartSettings { Id = "K", BackColor = "White", Interval = "1", IntervalType = "6" });
            Form1 frmMain = ShowForm1();
            Find<ComboBox>(frmMain, "cmbChartSettings").SelectedIndex = 0;
            CheckedListBox clbLogParameters = Find<CheckedListBox>(frmMain, "clbLogParameters");
            Chart chrtLog = Find<Chart>(frmMain, "chrtLog");
            // Checked so the new series is stored with Secondary "1".
            Find<CheckBox>(frmMain, "chkSecondary").Checked = true;

            // Started before marking, because ItemCheck opens the modal colour dialog and
            // SetItemChecked returns only after it closes.
            AnswerDialog(frmMain, "OK");
            clbLogParameters.SetItemChecked(IndexOf("BT2"), true);

            clsChartSetup.clsDataSeries objStored = objChartSetup.ReadDataSeriesFromDB("K").Single();
            Assert.Equal(new[] { "K", "BT2", "BT2 Framledning", "FastLine", "1" }, new[] { objStored.Id, objStored.ParamId, objStored.LegendText, objStored.ChartType, objStored.Secondary });
            // Whatever colour the dialog returned, the stored string must equal the chart series'
            // ARGB.
            Assert.Equal(objStored.Color, chrtLog.Series.Single().Color.ToArgb().ToString());
            Assert.Equal(AxisType.Secondary, chrtLog.Series.Single().YAxisType);

            AnswerDialog(frmMain, "Cancel");
            clbLogParameters.SetItemChecked(IndexOf("BT1"), true);
            // Cancel sets NewValue back, so the box must stay unmarked and the database keep one
            // row.
            Assert.False(clbLogParameters.GetItemChecked(IndexOf("BT1")));
            Assert.Single(objChartSetup.ReadDataSeriesFromDB("K"));

            // Duplicating the stored entry makes the next write fail like the duplicate insert in
            // ChartSetupTests. The handler then rereads the set and reverts the mark.
            Globals.colDataSeries.Add(Globals.colDataSeries[0]);
            AnswerDialog(frmMain, "OK");
            clbLogParameters.SetItemChecked(IndexOf("BT1"), true);
            Assert.False(clbLogParameters.GetItemChecked(IndexOf("BT1")));
            Assert.Single(objChartSetup.ReadDataSeriesFromDB("K"));

            // Unmarking opens no dialog. It removes BT2, leaves an empty set in the database and
            // no series on the chart.
            clbLogParameters.SetItemChecked(IndexOf("BT2"), false);
            Assert.Empty(objChartSetup.ReadDataSeriesFromDB("K"));
            Assert.Empty(chrtLog.Series);
        }
    }
}
