/*
 * Sets up the process window, 503 by 306 and titled "CITI Tax Output", with a MainPanel docked to
 * fill it.
 */
using Ice.Lib.Framework;

namespace Erp.UI.Proc.AGTaxOutputCITIProcess
{
    /// <summary>The process form: hosts MainPanel, filling it.</summary>
    public class AGTaxOutputCITIProcessForm : Ice.Lib.Framework.EpiBaseForm
    {
        public AGTaxOutputCITIProcessForm(EpiProcedureTrans trans) : base(trans)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.MainPanel1 = new MainPanel();
            this.SuspendLayout();
            // 
            // MainPanel1
            // 
            this.MainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel1.Name = "MainPanel1";
            // 
            // AGTaxOutputCITIProcessForm
            // 
            this.ClientSize = new System.Drawing.Size(503, 306);
            this.Controls.Add(this.MainPanel1);
            this.Name = "AGTaxOutputCITIProcessForm";
            this.Text = "CITI Tax Output";
            this.ResumeLayout(false);
        }

        public MainPanel MainPanel1;
    }
}
