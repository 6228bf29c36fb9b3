/*
 * Dialog that asks for a name for a new chart configuration. Ok builds a settings record from the
 * typed name with fixed interval and back-colour values, saves it through clsF750_v1096Ctrl,
 * reloads Globals.colChartSettings from the database and closes; Cancel only closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace NorroBex
{
    public partial class frmKonfDialog : Form
    {
        public frmKonfDialog()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ofdImportData.ShowDialog();
        }

        private void btnNewOk_Click(object sender, EventArgs e)
        {
            //Setup default values for a new chart object
            clsChartSetup.clsChartSettings objNewConf = new clsChartSetup.clsChartSettings();
            // The typed text is used as is, so an empty or duplicate name is passed on unchecked;
            // the text box limits it to 100 characters.
            objNewConf.Id = this.txtNew.Text;
            objNewConf.IntervalType = "6";
            objNewConf.Interval = "1";
            objNewConf.BackColor = "White";

            clsF750_v1096Ctrl objConfCtrl = new clsF750_v1096Ctrl(null, null);
            //Save the new chart configuration into the database
            objConfCtrl.CreateChartSetting(objNewConf);
            //Reread all charts from database
            clsChartSetup objChartSetup = new clsChartSetup();
            Globals.colChartSettings = objChartSetup.ReadChartSettingsFromDB();
            this.Close();
        }

        private void btnNewCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtNew_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
