namespace NorroBex
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.chrtLog = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.cmbChartSettings = new System.Windows.Forms.ComboBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnPrevDay = new System.Windows.Forms.Button();
            this.btnNextDay = new System.Windows.Forms.Button();
            this.lblImport = new System.Windows.Forms.Label();
            this.clbLogParameters = new System.Windows.Forms.CheckedListBox();
            this.chkSecondary = new System.Windows.Forms.CheckBox();
            this.ofdImportData = new System.Windows.Forms.OpenFileDialog();
            this.cdSeriesColor = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // chrtLog
            // 
            this.chrtLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chrtLog.ChartAreas.Add(chartArea1);
            this.chrtLog.Legends.Add(legend1);
            this.chrtLog.Location = new System.Drawing.Point(218, 45);
            this.chrtLog.Name = "chrtLog";
            this.chrtLog.Size = new System.Drawing.Size(754, 509);
            this.chrtLog.TabIndex = 7;
            // 
            // cmbChartSettings
            // 
            this.cmbChartSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartSettings.Location = new System.Drawing.Point(12, 12);
            this.cmbChartSettings.Name = "cmbChartSettings";
            this.cmbChartSettings.Size = new System.Drawing.Size(200, 21);
            this.cmbChartSettings.TabIndex = 0;
            this.cmbChartSettings.SelectedIndexChanged += new System.EventHandler(this.cmbChartSettings_SelectedIndexChanged);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(218, 10);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(48, 25);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "Ny";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(272, 10);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 25);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Importera";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnPrevDay
            // 
            this.btnPrevDay.Enabled = false;
            this.btnPrevDay.Image = global::NorroBex.Properties.Resources.arrow_left;
            this.btnPrevDay.Location = new System.Drawing.Point(353, 10);
            this.btnPrevDay.Name = "btnPrevDay";
            this.btnPrevDay.Size = new System.Drawing.Size(30, 25);
            this.btnPrevDay.TabIndex = 3;
            this.btnPrevDay.UseVisualStyleBackColor = true;
            this.btnPrevDay.Click += new System.EventHandler(this.btnPrevDay_Click);
            // 
            // btnNextDay
            // 
            this.btnNextDay.Enabled = false;
            this.btnNextDay.Image = global::NorroBex.Properties.Resources.arrow_right;
            this.btnNextDay.Location = new System.Drawing.Point(389, 10);
            this.btnNextDay.Name = "btnNextDay";
            this.btnNextDay.Size = new System.Drawing.Size(30, 25);
            this.btnNextDay.TabIndex = 4;
            this.btnNextDay.UseVisualStyleBackColor = true;
            this.btnNextDay.Click += new System.EventHandler(this.btnNextDay_Click);
            // 
            // lblImport
            // 
            this.lblImport.AutoSize = true;
            this.lblImport.Location = new System.Drawing.Point(430, 16);
            this.lblImport.Name = "lblImport";
            this.lblImport.Size = new System.Drawing.Size(0, 13);
            this.lblImport.TabIndex = 5;
            // 
            // clbLogParameters
            // 
            this.clbLogParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.clbLogParameters.CheckOnClick = true;
            this.clbLogParameters.Enabled = false;
            this.clbLogParameters.Location = new System.Drawing.Point(12, 45);
            this.clbLogParameters.Name = "clbLogParameters";
            this.clbLogParameters.Size = new System.Drawing.Size(200, 484);
            this.clbLogParameters.TabIndex = 6;
            this.clbLogParameters.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbLogParameters_ItemCheck);
            // 
            // chkSecondary
            // 
            this.chkSecondary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSecondary.AutoSize = true;
            this.chkSecondary.Location = new System.Drawing.Point(12, 535);
            this.chkSecondary.Name = "chkSecondary";
            this.chkSecondary.Size = new System.Drawing.Size(80, 17);
            this.chkSecondary.TabIndex = 8;
            this.chkSecondary.Text = "Höger axel";
            this.chkSecondary.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 566);
            this.Controls.Add(this.chrtLog);
            this.Controls.Add(this.cmbChartSettings);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnPrevDay);
            this.Controls.Add(this.btnNextDay);
            this.Controls.Add(this.lblImport);
            this.Controls.Add(this.clbLogParameters);
            this.Controls.Add(this.chkSecondary);
            this.Name = "Form1";
            this.Text = "NorroBex";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chrtLog;
        private System.Windows.Forms.ComboBox cmbChartSettings;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnPrevDay;
        private System.Windows.Forms.Button btnNextDay;
        private System.Windows.Forms.Label lblImport;
        private System.Windows.Forms.CheckedListBox clbLogParameters;
        private System.Windows.Forms.CheckBox chkSecondary;
        private System.Windows.Forms.OpenFileDialog ofdImportData;
        private System.Windows.Forms.ColorDialog cdSeriesColor;
    }
}
