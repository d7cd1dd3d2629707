using System;
using Ice.Lib.Framework;

namespace Erp.UI.Proc.NOElecInvc
{
    public class TemplateReportForm : Ice.Lib.Framework.EpiBaseForm
    {
        private Erp.UI.Proc.NOElecInvc.MainPanel mainPanel1;
        private System.ComponentModel.Container components = null;

        public TemplateReportForm(EpiTransaction trans) : base(trans)
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) 
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainPanel1 = new Erp.UI.Proc.NOElecInvc.MainPanel();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.TabIndex = 0;
            // 
            // TemplateReportForm
            // 
            this.ClientSize = new System.Drawing.Size(538, 229);
            this.Controls.Add(this.mainPanel1);
            this.Name = "TemplateReportForm";
            this.Controls.SetChildIndex(this.mainPanel1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
