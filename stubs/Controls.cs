// Stand-in for the host client framework's controls and panels (Ice.Lib.Framework): plain WinForms
// controls with the members that the designer files set. A control whose EpiBinding is
// "View.Column" is bound by EpiBaseForm to that column through IEpiBindable.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    interface IEpiBindable
    {
        string EpiBinding { get; }
        string BoundProperty { get; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();
        public string EpiSelectedSheet { get; set; }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBindable
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
        string IEpiBindable.BoundProperty { get { return "Text"; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBindable
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        string IEpiBindable.BoundProperty { get { return "Checked"; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiUltraCombo : ComboBox, ISupportInitialize, IEpiBindable
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public bool RetrieveOnActivate { get; set; }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        /// <summary>
        /// Only stored here; nothing suggests or completes text as the suite's combo does.
        /// </summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

        public new UltraComboStyle DropDownStyle
        {
            // Write-only here, and mapped onto the two WinForms combo styles; the suite's combo
            // also lets the style be read back.
            set { base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        string IEpiBindable.BoundProperty { get { return "SelectedValue"; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
