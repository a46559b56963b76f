namespace ScreenCaptureDemo
{
    partial class ScreenCaptureDemo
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
            this.labelTitle = new System.Windows.Forms.Label();
            this.linkLabelDemo = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(12, 12);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(360, 24);
            // 
            // linkLabelDemo
            // 
            this.linkLabelDemo.AutoSize = true;
            this.linkLabelDemo.Location = new System.Drawing.Point(12, 50);
            this.linkLabelDemo.Name = "linkLabelDemo";
            this.linkLabelDemo.TabIndex = 0;
            this.linkLabelDemo.TabStop = true;
            this.linkLabelDemo.Text = "Watch the demo video";
            this.linkLabelDemo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDemo_LinkClicked);
            // 
            // ScreenCaptureDemo
            // 
            this.ClientSize = new System.Drawing.Size(384, 90);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.linkLabelDemo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScreenCaptureDemo";
            this.Text = "Demo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.LinkLabel linkLabelDemo;
    }
}
