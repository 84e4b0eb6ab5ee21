using System.Windows.Forms;
using Ice.Lib.Framework;
using System.ComponentModel;

namespace Erp.UI.Proc.AGTaxOutputCITIProcess
{
    /// <summary>This is the user interface for the Proc functionality.</summary> 
    public class CITIPanel : Ice.Lib.Framework.EpiBasePanel
    {

        #region Constructor and Dispose

        public CITIPanel()
        {
            InitializeComponent();
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CITIPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.txtPeriod = new Ice.Lib.Framework.EpiTextBox();
            this.lblPeriod = new Ice.Lib.Framework.EpiLabel();
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            this.lblNCSalesRecord = new Ice.Lib.Framework.EpiLabel();
            this.chkNCSalesRecord = new Ice.Lib.Framework.EpiCheckBox();
            this.txtMinimumAmount = new Ice.Lib.Framework.EpiTextBox();
            this.lblMinimumAmount = new Ice.Lib.Framework.EpiLabel();
            this.txtFilename = new Ice.Lib.Framework.EpiTextBox();
            this.lblFilename = new Ice.Lib.Framework.EpiLabel();
            this.gpoSchedule = new Ice.Lib.Framework.EpiGroupBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.lblSchedule = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNCSalesRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimumAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoSchedule)).BeginInit();
            this.gpoSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPeriod
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtPeriod.Appearance = appearance1;
            this.txtPeriod.AutoSize = false;
            this.txtPeriod.DBColumn = "Period";
            this.txtPeriod.EpiBinding = "ProcParam.Period";
            this.txtPeriod.EpiGuid = "68b4a1a8-cea2-43a6-89b9-9ee5e4df935e";
            this.txtPeriod.EpiLabel = "lblPeriod";
            this.txtPeriod.Location = new System.Drawing.Point(168, 18);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Size = new System.Drawing.Size(187, 20);
            this.txtPeriod.TabIndex = 1;
            // 
            // lblPeriod
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblPeriod.Appearance = appearance2;
            this.lblPeriod.EpiGuid = "606bf5ae-981a-448e-a981-5c701ee526a3";
            this.lblPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPeriod.Location = new System.Drawing.Point(6, 18);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(160, 20);
            this.lblPeriod.TabIndex = 0;
            resources.ApplyResources(this.lblPeriod, "lblPeriod");
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.lblNCSalesRecord);
            this.grpFilter.Controls.Add(this.chkNCSalesRecord);
            this.grpFilter.Controls.Add(this.txtMinimumAmount);
            this.grpFilter.Controls.Add(this.lblMinimumAmount);
            this.grpFilter.Controls.Add(this.txtFilename);
            this.grpFilter.Controls.Add(this.lblFilename);
            this.grpFilter.Controls.Add(this.txtPeriod);
            this.grpFilter.Controls.Add(this.lblPeriod);
            this.grpFilter.EpiGuid = "7d1a52bf-7c53-4e25-8910-228b9f8fa672";
            this.grpFilter.Location = new System.Drawing.Point(6, 6);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(491, 157);
            this.grpFilter.TabIndex = 81;
            // 
            // lblNCSalesRecord
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblNCSalesRecord.Appearance = appearance3;
            this.lblNCSalesRecord.EpiGuid = "fcd4b6be-cda6-4a48-8826-fd99756f1663";
            this.lblNCSalesRecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNCSalesRecord.Location = new System.Drawing.Point(190, 127);
            this.lblNCSalesRecord.Name = "lblNCSalesRecord";
            this.lblNCSalesRecord.Size = new System.Drawing.Size(220, 16);
            this.lblNCSalesRecord.TabIndex = 5;
            resources.ApplyResources(this.lblNCSalesRecord, "lblNCSalesRecord");
            // 
            // chkNCSalesRecord
            // 
            this.chkNCSalesRecord.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkNCSalesRecord.DBColumn = "NCSalesRecord";
            this.chkNCSalesRecord.EpiBinding = "ProcParam.NCSalesRecord";
            this.chkNCSalesRecord.EpiGuid = "99f16b49-1c2c-42cf-be1d-f46387134e69";
            this.chkNCSalesRecord.EpiLabel = "lblNCSalesRecord";
            this.chkNCSalesRecord.Location = new System.Drawing.Point(168, 127);
            this.chkNCSalesRecord.Name = "chkNCSalesRecord";
            this.chkNCSalesRecord.Size = new System.Drawing.Size(16, 16);
            this.chkNCSalesRecord.TabIndex = 5;
            // 
            // txtMinimumAmount
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtMinimumAmount.Appearance = appearance4;
            this.txtMinimumAmount.AutoSize = false;
            this.txtMinimumAmount.DBColumn = "MinimumAmount";
            this.txtMinimumAmount.EpiBinding = "ProcParam.MinimumAmount";
            this.txtMinimumAmount.EpiGuid = "07fd3edd-a48e-4af7-b6b2-6ac9b21c4686";
            this.txtMinimumAmount.EpiLabel = "lblMinimumAmount";
            this.txtMinimumAmount.Location = new System.Drawing.Point(168, 101);
            this.txtMinimumAmount.Name = "txtMinimumAmount";
            this.txtMinimumAmount.Size = new System.Drawing.Size(81, 20);
            this.txtMinimumAmount.TabIndex = 4;
            // 
            // lblMinimumAmount
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblMinimumAmount.Appearance = appearance5;
            this.lblMinimumAmount.EpiGuid = "c881ad2c-5b5c-41a5-a33f-80b5da385096";
            this.lblMinimumAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMinimumAmount.Location = new System.Drawing.Point(6, 101);
            this.lblMinimumAmount.Name = "lblMinimumAmount";
            this.lblMinimumAmount.Size = new System.Drawing.Size(160, 20);
            this.lblMinimumAmount.TabIndex = 3;
            resources.ApplyResources(this.lblMinimumAmount, "lblMinimumAmount");
            // 
            // txtFilename
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.txtFilename.Appearance = appearance6;
            this.txtFilename.AutoSize = false;
            this.txtFilename.DBColumn = "FileName";
            this.txtFilename.EpiBinding = "ProcParam.FileName";
            this.txtFilename.EpiGuid = "9a65f952-e9bb-45b8-b2c1-e6d20666e6f2";
            this.txtFilename.EpiLabel = "lblFilename";
            this.txtFilename.Location = new System.Drawing.Point(168, 44);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(187, 20);
            this.txtFilename.TabIndex = 2;
            // 
            // lblFilename
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblFilename.Appearance = appearance7;
            this.lblFilename.EpiGuid = "0938281a-a9f2-4d58-b7d5-7ea90b7e44d0";
            this.lblFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFilename.Location = new System.Drawing.Point(6, 44);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(160, 20);
            this.lblFilename.TabIndex = 2;
            resources.ApplyResources(this.lblFilename, "lblFilename");
            // 
            // gpoSchedule
            // 
            this.gpoSchedule.Controls.Add(this.lblRecurring);
            this.gpoSchedule.Controls.Add(this.cboSchedule);
            this.gpoSchedule.Controls.Add(this.chkRecurring);
            this.gpoSchedule.Controls.Add(this.lblSchedule);
            this.gpoSchedule.EpiGuid = "70f688d6-6d4a-4583-92b6-6d6b5ceec1d8";
            this.gpoSchedule.Location = new System.Drawing.Point(6, 169);
            this.gpoSchedule.Name = "gpoSchedule";
            this.gpoSchedule.Size = new System.Drawing.Size(491, 54);
            this.gpoSchedule.TabIndex = 83;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblRecurring.Appearance = appearance8;
            this.lblRecurring.EpiGuid = "15d09996-ea91-4780-8c4b-5a4ea5944b55";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecurring.Location = new System.Drawing.Point(384, 19);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(97, 16);
            this.lblRecurring.TabIndex = 3;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            Band0.ColHeadersVisible = false;
            Band0.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            Band0.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(Band0);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ProcParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "0c73a14c-d6a3-4760-8a43-43ced06e15a1";
            this.cboSchedule.EpiLabel = "lblSchedule";
            this.cboSchedule.Location = new System.Drawing.Point(171, 15);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(184, 22);
            this.cboSchedule.TabIndex = 6;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ProcParam.RecurringTask";
            this.chkRecurring.EpiGuid = "22fe62e6-24cc-4047-b423-0d3f6b88e8fc";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(362, 19);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 7;
            this.chkRecurring.Text = "";
            // 
            // lblSchedule
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblSchedule.Appearance = appearance9;
            this.lblSchedule.EpiGuid = "bf10d272-3303-4f45-bc2e-cd5b8c1c918e";
            this.lblSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSchedule.Location = new System.Drawing.Point(29, 17);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(136, 20);
            this.lblSchedule.TabIndex = 0;
            resources.ApplyResources(this.lblSchedule, "lblSchedule");
            // 
            // CITIPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.gpoSchedule);
            this.Controls.Add(this.grpFilter);
            this.Name = "CITIPanel";
            this.Size = new System.Drawing.Size(502, 262);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            this.Controls.SetChildIndex(this.gpoSchedule, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNCSalesRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimumAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoSchedule)).EndInit();
            this.gpoSchedule.ResumeLayout(false);
            this.gpoSchedule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Ice.Lib.Framework.EpiTextBox txtPeriod;
        private Ice.Lib.Framework.EpiLabel lblPeriod;
        private Ice.Lib.Framework.EpiGroupBox grpFilter;
        private Ice.Lib.Framework.EpiGroupBox gpoSchedule;
        private Ice.Lib.Framework.EpiLabel lblRecurring;
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiCheckBox chkRecurring;
        private Ice.Lib.Framework.EpiLabel lblSchedule;
        public Ice.Lib.Framework.EpiTextBox txtFilename;
        private Ice.Lib.Framework.EpiLabel lblFilename;
        public Ice.Lib.Framework.EpiTextBox txtMinimumAmount;
        private Ice.Lib.Framework.EpiLabel lblMinimumAmount;
        private Ice.Lib.Framework.EpiLabel lblNCSalesRecord;
        private Ice.Lib.Framework.EpiCheckBox chkNCSalesRecord;
        private System.ComponentModel.IContainer components;
    }
}
