namespace NorroBex
{
    partial class frmKonfDialog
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
            this.ofdImportData = new System.Windows.Forms.OpenFileDialog();
            this.btnNewCancel = new System.Windows.Forms.Button();
            this.btnNewOk = new System.Windows.Forms.Button();
            this.txtNew = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ofdImportData
            // 
            this.ofdImportData.FileName = "openFileDialog1";
            // 
            // btnNewCancel
            // 
            this.btnNewCancel.Location = new System.Drawing.Point(368, 27);
            this.btnNewCancel.Name = "btnNewCancel";
            this.btnNewCancel.Size = new System.Drawing.Size(48, 31);
            this.btnNewCancel.TabIndex = 29;
            this.btnNewCancel.Text = "Ångra";
            this.btnNewCancel.UseVisualStyleBackColor = true;
            this.btnNewCancel.Click += new System.EventHandler(this.btnNewCancel_Click);
            // 
            // btnNewOk
            // 
            this.btnNewOk.Location = new System.Drawing.Point(325, 27);
            this.btnNewOk.Name = "btnNewOk";
            this.btnNewOk.Size = new System.Drawing.Size(37, 31);
            this.btnNewOk.TabIndex = 28;
            this.btnNewOk.Text = "Ok";
            this.btnNewOk.UseVisualStyleBackColor = true;
            this.btnNewOk.Click += new System.EventHandler(this.btnNewOk_Click);
            // 
            // txtNew
            // 
            this.txtNew.Location = new System.Drawing.Point(39, 33);
            this.txtNew.MaxLength = 100;
            this.txtNew.Name = "txtNew";
            this.txtNew.Size = new System.Drawing.Size(262, 20);
            this.txtNew.TabIndex = 27;
            this.txtNew.TextChanged += new System.EventHandler(this.txtNew_TextChanged);
            // 
            // frmKonfDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 79);
            this.Controls.Add(this.btnNewCancel);
            this.Controls.Add(this.btnNewOk);
            this.Controls.Add(this.txtNew);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "frmKonfDialog";
            this.Text = "Namn på konfiguration?";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofdImportData;
        private System.Windows.Forms.Button btnNewCancel;
        private System.Windows.Forms.Button btnNewOk;
        private System.Windows.Forms.TextBox txtNew;
    }
}
