/*
 * Launches a process screen by building a transaction bound to this launcher, then a form that
 * works through that transaction.
 */
using System.Windows.Forms;

using Ice.Lib.Framework;
using Ice.Bpl;
using Ice.Lib;
using Ice.Lib.Searches;
using Ice;
using Ice.UI.FormFunctions;
using Ice.BO;
using Ice.UIProc;
using Ice.Lib.Customization;
using Ice.Lib.Reports;

namespace Ice.Lib.App
{
	public class Launch : EpiBaseLaunch
	{
        protected override void InitializeLaunch()
        {
            lTrans = new Erp.UI.Proc.AGTaxOutputCITIProcess.Transaction(this);
            // The transaction must be created first because the form's constructor receives it.
            lForm = new Erp.UI.Proc.AGTaxOutputCITIProcess.AGTaxOutputCITIProcessForm(lTrans);
        }
	}
}
