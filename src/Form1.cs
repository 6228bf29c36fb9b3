/*
 * Main window: it lists the log parameters and stored chart configurations from Globals, shows a
 * chosen configuration's series on the chart, lets the user add or remove series by marking
 * parameters, imports a log file and steps the shown range a day at a time. The handlers share
 * state through Globals. Choosing a configuration sets Globals.objChartSettings and
 * Globals.colDataSeries, which the marking handler then edits and writes back. Import sets the
 * date range that the day buttons shift. The parameter list stays disabled until a configuration
 * is chosen, because marking needs Globals.objChartSettings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace NorroBex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// True while the selection handler re-marks the list, so ItemCheck ignores those
        /// programmatic changes instead of opening the colour dialog and writing the database.
        /// </summary>
        private bool bLoadingSeries;

        public Form1()
        {
            InitializeComponent();
            // Items are added in the order of Globals.colLogParameters, so list index i is
            // colLogParameters[i]; both list handlers rely on this.
            foreach (clsChartSetup.clsLogParameters objLogParam in Globals.colLogParameters)
            {
                clbLogParameters.Items.Add(objLogParam.Name);
            }
            FillChartSettings();
        }

        private void FillChartSettings()
        {
            // Cleared first so refilling after the new-configuration dialog gives no duplicates;
            // combo index i then matches Globals.colChartSettings[i].
            cmbChartSettings.Items.Clear();
            foreach (clsChartSetup.clsChartSettings objChartSettings in Globals.colChartSettings)
            {
                cmbChartSettings.Items.Add(objChartSettings.Id);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmKonfDialog frmNew = new frmKonfDialog();
            frmNew.ShowDialog(this);
            FillChartSettings();
        }

        /// <summary>
        /// Shows the chosen configuration: its series, back colour and X interval, and marks its
        /// series in the list of log parameters.
        /// </summary>
        private void cmbChartSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            clsChartSetup objChartSetup = new clsChartSetup();
            // The combo index is used directly as an index into Globals.colChartSettings, which
            // holds because FillChartSettings adds in that order.
            Globals.objChartSettings = Globals.colChartSettings[cmbChartSettings.SelectedIndex];
            Globals.colDataSeries = objChartSetup.ReadDataSeriesFromDB(Globals.objChartSettings.Id);
            objChartSetup.LoadSeries(chrtLog);
            chrtLog.BackColor = Color.FromName(Globals.objChartSettings.BackColor);
            chrtLog.ChartAreas[0].AxisX.Interval = double.Parse(Globals.objChartSettings.Interval);
            // The stored number is cast straight to the enum, so "6" gives Hours (Auto is 0).
            chrtLog.ChartAreas[0].AxisX.IntervalType = (DateTimeIntervalType)int.Parse(Globals.objChartSettings.IntervalType);
            chrtLog.DataBind();

            // SetItemChecked raises ItemCheck for each item, so the flag must be set before the
            // loop and cleared after it.
            bLoadingSeries = true;
            for (int i = 0; i < Globals.colLogParameters.Count; i++)
            {
                string strParamId = Globals.colLogParameters[i].ParamId;
                clbLogParameters.SetItemChecked(i, Globals.colDataSeries.Exists(s => s.ParamId == strParamId));
            }
            bLoadingSeries = false;
            // Enabled only now, because ItemCheck reads Globals.objChartSettings, which is set
            // above.
            clbLogParameters.Enabled = true;
        }

        /// <summary>
        /// Adds or removes the series of one log parameter in the chosen configuration and stores
        /// the set at once.
        /// </summary>
        private void clbLogParameters_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bLoadingSeries)
                return;
            clsChartSetup.clsLogParameters objLogParam = Globals.colLogParameters[e.Index];
            if (e.NewValue == CheckState.Checked)
            {
                // Cancelling the colour dialog sets NewValue back, so the box stays unmarked and
                // nothing is stored.
                if (cdSeriesColor.ShowDialog(this) != DialogResult.OK)
                {
                    e.NewValue = CheckState.Unchecked;
                    return;
                }
                clsChartSetup.clsDataSeries objDataSeries = new clsChartSetup.clsDataSeries();
                objDataSeries.Id = Globals.objChartSettings.Id;
                objDataSeries.ParamId = objLogParam.ParamId;
                objDataSeries.LegendText = objLogParam.Name;
                // Stored as the signed ARGB number, so red becomes "-65536".
                objDataSeries.Color = cdSeriesColor.Color.ToArgb().ToString();
                objDataSeries.ChartType = "FastLine";
                // "1" puts the series on the secondary (right) Y axis.
                objDataSeries.Secondary = chkSecondary.Checked ? "1" : "0";
                Globals.colDataSeries.Add(objDataSeries);
            }
            else
            {
                // Removes every entry with this ParamId, duplicates included.
                Globals.colDataSeries.RemoveAll(s => s.ParamId == objLogParam.ParamId);
            }
            clsChartSetup objChartSetup = new clsChartSetup();
            // The whole set for this Id is written. On failure it is reread so memory matches the
            // database again, and the mark is reverted.
            if (!objChartSetup.WriteDataSeriesToDB(Globals.colDataSeries, Globals.objChartSettings.Id))
            {
                Globals.colDataSeries = objChartSetup.ReadDataSeriesFromDB(Globals.objChartSettings.Id);
                e.NewValue = e.CurrentValue;
                return;
            }
            // The chart is rebuilt only after a successful write.
            objChartSetup.LoadSeries(chrtLog);
            chrtLog.DataBind();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (ofdImportData.ShowDialog(this) != DialogResult.OK)
                return;
            clsF750_v1096Ctrl objCtrl = new clsF750_v1096Ctrl(ofdImportData.FileName, chrtLog);
            objCtrl.ImportLogFile();
            lblImport.Text = Globals.iImportedRows + " av " + Globals.iTotalCountRows + " rader importerade, " + Globals.iNotImportedRows + " ej importerad";
            // Day stepping needs a range, and ImportLogFile sets Globals.dtmStartDate only when at
            // least one row was imported.
            btnPrevDay.Enabled = Globals.iImportedRows > 0;
            btnNextDay.Enabled = Globals.iImportedRows > 0;
        }

        private void btnPrevDay_Click(object sender, EventArgs e)
        {
            MoveDays(-1);
        }

        private void btnNextDay_Click(object sender, EventArgs e)
        {
            MoveDays(1);
        }

        /// <summary>
        /// Both ends move by the same number of days, so the window keeps its width; a
        /// midnight-to-midnight range becomes the previous or next day's.
        /// </summary>
        private void MoveDays(int iDays)
        {
            Globals.dtmStartDate = Globals.dtmStartDate.AddDays(iDays);
            Globals.dtmEndDate = Globals.dtmEndDate.AddDays(iDays);
            clsF750_v1096Ctrl.ShowDateRange(chrtLog);
        }
    }
}
