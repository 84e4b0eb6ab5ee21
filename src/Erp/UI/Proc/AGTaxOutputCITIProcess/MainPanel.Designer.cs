using System;
using System.Windows.Forms;
using Ice.Lib.Framework;
using System.ComponentModel;

namespace Erp.UI.Proc.AGTaxOutputCITIProcess
{
    /// <summary>This is the main UI for this procedure, and represents an Epicor dockable UI panel.</summary>     
    public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {

        #region Constructor and Dispose

        public MainPanel()
        {
            InitializeComponent();
            
			this.EpiSelectedSheet = "";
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
            Infragistics.Win.UltraWinDock.DockAreaPane _MainPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("a4cd8635-44ee-4768-bb6b-b5d1a7c02644"));
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("d9ee2e4a-4164-4bda-bce9-d404ee9e556f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("a4cd8635-44ee-4768-bb6b-b5d1a7c02644"), -1);
            this.CITIPanel1 = new CITIPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow6 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow5 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow7 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.dockableWindow6.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel.Toolbars_Dock_Area_Left
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Top;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            _MainPanel_Toolbars_Dock_Area_Left.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane2.Control = this.CITIPanel1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(144, 101, 201, 185);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            _MainPanel_Toolbars_Dock_Area_Left.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            _MainPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(503, 281);
            _MainPanel_Toolbars_Dock_Area_Left.UnfilledSize = new System.Drawing.Size(487, 377);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            _MainPanel_Toolbars_Dock_Area_Left});
            this.baseDockManager.UseDefaultContextMenus = true;
            // 
            // CITIPanel1
            // 
            this.CITIPanel1.AutoScroll = true;
            this.CITIPanel1.EpiGuid = "a315b3ef-3ceb-4901-9911-72b75a9c1636";
            this.CITIPanel1.Location = new System.Drawing.Point(0, 2);
            this.CITIPanel1.Name = "CITIPanel1";
            this.CITIPanel1.Size = new System.Drawing.Size(503, 351);
            this.CITIPanel1.TabDockManager = this.baseDockManager;
            this.CITIPanel1.TabIndex = 15;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow4);
            this.windowDockingArea1.Controls.Add(this.dockableWindow6);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(503, 281);
            this.windowDockingArea1.TabIndex = 22;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.CITIPanel1);
            this.dockableWindow4.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.baseDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(503, 353);
            this.dockableWindow4.TabIndex = 24;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.TabIndex = 0;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.TabIndex = 0;
            // 
            // dockableWindow5
            // 
            this.dockableWindow5.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow5.Name = "dockableWindow5";
            this.dockableWindow5.TabIndex = 0;
            // 
            // dockableWindow7
            // 
            this.dockableWindow7.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow7.Name = "dockableWindow7";
            this.dockableWindow7.TabIndex = 0;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(503, 281);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.dockableWindow6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public CITIPanel CITIPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow5;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow6;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow7;
        private System.ComponentModel.IContainer components;
    }
}
