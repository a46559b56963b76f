namespace CalriVik
{
    partial class Mapping
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelExcelCaption = new System.Windows.Forms.Label();
            this.labelExcelField = new System.Windows.Forms.Label();
            this.labelOutlookCaption = new System.Windows.Forms.Label();
            this.comboBoxOutlookField = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelExcelCaption
            // 
            this.labelExcelCaption.AutoSize = true;
            this.labelExcelCaption.Location = new System.Drawing.Point(12, 18);
            this.labelExcelCaption.Name = "labelExcelCaption";
            this.labelExcelCaption.Text = "Excel Field :";
            // 
            // labelExcelField
            // 
            this.labelExcelField.AutoSize = true;
            this.labelExcelField.Location = new System.Drawing.Point(110, 18);
            this.labelExcelField.Name = "labelExcelField";
            // 
            // labelOutlookCaption
            // 
            this.labelOutlookCaption.AutoSize = true;
            this.labelOutlookCaption.Location = new System.Drawing.Point(12, 52);
            this.labelOutlookCaption.Name = "labelOutlookCaption";
            this.labelOutlookCaption.Text = "Outlook Field :";
            // 
            // comboBoxOutlookField
            // 
            this.comboBoxOutlookField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutlookField.Location = new System.Drawing.Point(110, 48);
            this.comboBoxOutlookField.Name = "comboBoxOutlookField";
            this.comboBoxOutlookField.Size = new System.Drawing.Size(220, 21);
            this.comboBoxOutlookField.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(174, 88);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(255, 88);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Mapping
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(344, 125);
            this.Controls.Add(this.labelExcelCaption);
            this.Controls.Add(this.labelExcelField);
            this.Controls.Add(this.labelOutlookCaption);
            this.Controls.Add(this.comboBoxOutlookField);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mapping";
            this.Text = "Change Mapping";
            this.Load += new System.EventHandler(this.Mapping_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelExcelCaption;
        private System.Windows.Forms.Label labelExcelField;
        private System.Windows.Forms.Label labelOutlookCaption;
        private System.Windows.Forms.ComboBox comboBoxOutlookField;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
