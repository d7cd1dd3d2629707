using System;
using Ice.Lib.Framework;

namespace Erp.UI.Proc.NOElecInvc
{
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox grpFlds;
        private Ice.Lib.Framework.EpiGroupBox grpSched;
        private Ice.Lib.Framework.EpiLabel lblRecurring;
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiCheckBox chkRecurring;
        private Ice.Lib.Framework.EpiLabel lblSchedule;
        public Erp.UI.Controls.Combos.ElectronicInterfaceCombo cmbElectronicInterface;
        private Ice.Lib.Framework.EpiLabel lblElectronicInterface;
        public Ice.Lib.Framework.EpiTextBox txtOutputDirectory;
        private Ice.Lib.Framework.EpiLabel lblOutputDirectory;
        private System.ComponentModel.Container components = null;
    
        public DetailPanel()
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
            Infragistics.Win.Appearance txtOutputDirectory_appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance lblOutputDirectory_appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance lblElectronicInterface_appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance lblRecurring_appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance lblSchedule_appearance6 = new Infragistics.Win.Appearance();
            this.grpFlds = new Ice.Lib.Framework.EpiGroupBox();
            this.txtOutputDirectory = new Ice.Lib.Framework.EpiTextBox();
            this.lblOutputDirectory = new Ice.Lib.Framework.EpiLabel();
            this.cmbElectronicInterface = new Erp.UI.Controls.Combos.ElectronicInterfaceCombo();
            this.lblElectronicInterface = new Ice.Lib.Framework.EpiLabel();
            this.grpSched = new Ice.Lib.Framework.EpiGroupBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.lblSchedule = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpFlds)).BeginInit();
            this.grpFlds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbElectronicInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSched)).BeginInit();
            this.grpSched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFlds
            // 
            this.grpFlds.Controls.Add(this.txtOutputDirectory);
            this.grpFlds.Controls.Add(this.lblOutputDirectory);
            this.grpFlds.Controls.Add(this.cmbElectronicInterface);
            this.grpFlds.Controls.Add(this.lblElectronicInterface);
            this.grpFlds.EpiGuid = "e8da209d-fcf0-4d8b-8735-8ecdf56c7cfe";
            this.grpFlds.Location = new System.Drawing.Point(6, 4);
            this.grpFlds.Name = "grpFlds";
            this.grpFlds.Size = new System.Drawing.Size(522, 72);
            this.grpFlds.TabIndex = 0;
            // 
            // txtOutputDirectory
            // 
            resources.ApplyResources(txtOutputDirectory_appearance1, "appearance1");
            resources.ApplyResources(txtOutputDirectory_appearance1.FontData, "appearance1.FontData");
            txtOutputDirectory_appearance1.ForceApplyResources = "|FontData";
            this.txtOutputDirectory.Appearance = txtOutputDirectory_appearance1;
            this.txtOutputDirectory.AutoSize = false;
            this.txtOutputDirectory.DBColumn = "OutputDirectory";
            this.txtOutputDirectory.EpiBinding = "ReportParms.OutputDirectory";
            this.txtOutputDirectory.EpiGuid = "bb10898c-1446-45b8-b5d4-b56877187d96";
            this.txtOutputDirectory.Location = new System.Drawing.Point(174, 36);
            this.txtOutputDirectory.Name = "txtOutputDirectory";
            this.txtOutputDirectory.Size = new System.Drawing.Size(320, 21);
            this.txtOutputDirectory.TabIndex = 0;
            // 
            // lblOutputDirectory
            // 
            resources.ApplyResources(lblOutputDirectory_appearance3, "appearance3");
            resources.ApplyResources(lblOutputDirectory_appearance3.FontData, "appearance3.FontData");
            lblOutputDirectory_appearance3.ForceApplyResources = "|FontData";
            this.lblOutputDirectory.Appearance = lblOutputDirectory_appearance3;
            this.lblOutputDirectory.EpiGuid = "a91a0a17-613e-4619-8913-7cab5447f4c7";
            this.lblOutputDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblOutputDirectory.Location = new System.Drawing.Point(32, 37);
            this.lblOutputDirectory.Name = "lblOutputDirectory";
            this.lblOutputDirectory.Size = new System.Drawing.Size(135, 20);
            this.lblOutputDirectory.TabIndex = 3;
            resources.ApplyResources(this.lblOutputDirectory, "lblOutputDirectory");
            // 
            // cmbElectronicInterface
            // 
            this.cmbElectronicInterface.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbElectronicInterface.CheckedListSettings.CheckStateMember = "";
            this.cmbElectronicInterface.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbElectronicInterface.DBColumn = "EFTHeadUID";
            this.cmbElectronicInterface.DescColumnName = "Name";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbElectronicInterface.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbElectronicInterface.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbElectronicInterface.EpiBinding = "ReportParms.EFTHeadUID";
            this.cmbElectronicInterface.EpiGuid = "6aec9794-6de1-426d-9ded-6fb074624e3e";
            this.cmbElectronicInterface.EpiHiddenColumnsAppend = new string[] {
        "Type"};
            this.cmbElectronicInterface.EpiLabel = "lblElectronicInterface";
            this.cmbElectronicInterface.Location = new System.Drawing.Point(174, 6);
            this.cmbElectronicInterface.Name = "cmbElectronicInterface";
            this.cmbElectronicInterface.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbElectronicInterface.SearchFilter = "Type = 21";
            this.cmbElectronicInterface.Size = new System.Drawing.Size(320, 22);
            this.cmbElectronicInterface.TabIndex = 2;
            // 
            // lblElectronicInterface
            // 
            resources.ApplyResources(lblElectronicInterface_appearance2, "appearance2");
            resources.ApplyResources(lblElectronicInterface_appearance2.FontData, "appearance2.FontData");
            lblElectronicInterface_appearance2.ForceApplyResources = "|FontData";
            this.lblElectronicInterface.Appearance = lblElectronicInterface_appearance2;
            this.lblElectronicInterface.EpiGuid = "023fed34-aed2-4d47-af8d-12adc2a05f61";
            this.lblElectronicInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblElectronicInterface.Location = new System.Drawing.Point(32, 8);
            this.lblElectronicInterface.Name = "lblElectronicInterface";
            this.lblElectronicInterface.Size = new System.Drawing.Size(135, 20);
            this.lblElectronicInterface.TabIndex = 1;
            resources.ApplyResources(this.lblElectronicInterface, "lblElectronicInterface");
            // 
            // grpSched
            // 
            this.grpSched.Controls.Add(this.lblRecurring);
            this.grpSched.Controls.Add(this.cboSchedule);
            this.grpSched.Controls.Add(this.chkRecurring);
            this.grpSched.Controls.Add(this.lblSchedule);
            this.grpSched.EpiGuid = "362435b4-0518-4bff-998b-67121c204e15";
            this.grpSched.Location = new System.Drawing.Point(6, 83);
            this.grpSched.Name = "grpSched";
            this.grpSched.Size = new System.Drawing.Size(522, 45);
            this.grpSched.TabIndex = 1;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(lblRecurring_appearance10, "appearance10");
            resources.ApplyResources(lblRecurring_appearance10.FontData, "appearance10.FontData");
            lblRecurring_appearance10.ForceApplyResources = "|FontData";
            this.lblRecurring.Appearance = lblRecurring_appearance10;
            this.lblRecurring.EpiGuid = "92adb0f7-2f42-474f-ad95-bdb25758df6e";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecurring.Location = new System.Drawing.Point(387, 12);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(97, 16);
            this.lblRecurring.TabIndex = 3;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSchedule.CheckedListSettings.CheckStateMember = "";
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "220d8763-69a8-4def-a1d7-97c7b6eda68c";
            this.cboSchedule.EpiLabel = "lblSchedule";
            this.cboSchedule.Location = new System.Drawing.Point(174, 8);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(184, 22);
            this.cboSchedule.TabIndex = 1;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(365, 12);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 2;
            this.chkRecurring.Text = "";
            // 
            // lblSchedule
            // 
            resources.ApplyResources(lblSchedule_appearance6, "appearance6");
            resources.ApplyResources(lblSchedule_appearance6.FontData, "appearance6.FontData");
            lblSchedule_appearance6.ForceApplyResources = "|FontData";
            this.lblSchedule.Appearance = lblSchedule_appearance6;
            this.lblSchedule.EpiGuid = "6319797d-ee42-484c-abde-ab3972baddb4";
            this.lblSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSchedule.Location = new System.Drawing.Point(32, 10);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(136, 20);
            this.lblSchedule.TabIndex = 0;
            resources.ApplyResources(this.lblSchedule, "lblSchedule");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpSched);
            this.Controls.Add(this.grpFlds);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(534, 141);
            this.Controls.SetChildIndex(this.grpFlds, 0);
            this.Controls.SetChildIndex(this.grpSched, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpFlds)).EndInit();
            this.grpFlds.ResumeLayout(false);
            this.grpFlds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbElectronicInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSched)).EndInit();
            this.grpSched.ResumeLayout(false);
            this.grpSched.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }    
    }
}
