using System;
using System.Data;
using Ice.Lib.Framework;
using Erp.Adapters;


namespace Erp.UI.Proc.AGTaxOutputCITIProcess
{

	///<summary>Report Transaction.</summary>	
	public class Transaction : Ice.Lib.Framework.EpiProcedureTrans
	{
		#region Transaction BO Adapter reference
		/// <summary>
		/// Assigned in TransactionLoad; Dispose reads it, so it is expected to be set by then.
		/// </summary>
		internal Erp.Adapters.AGTaxOutputProcessAdapter adapter;
		#endregion
		
		#region Contructors

		/// <summary>Purpose: Public Constructor for Transaction</summary>
		/// <param name="Sender">Reference to the Ice.Lib.Framework.BaseDesigner object that instantiated this object.</param>
		public Transaction(object Sender) : base(Sender)
		{
		}
		#endregion

		#region Public and Protected Overrides

		#region TransactionLoad
		/// <summary>
		/// Purpose: Method to control the load order of the adapters and data-sources
		/// </summary>
		public override void TransactionLoad()
		{
			// The adapter must exist before anything else in this method runs, because the data
			// view binding and the change handler both read its ProcData.
			this.adapter = new Erp.Adapters.AGTaxOutputProcessAdapter(this);
			this.PreTransactionLoad(this);

			// this line binds the UI params dataview to the epidatasource in the UI
			this.loadEpiDataView(this.ReportParmsView, "ProcParam", this.adapter.ProcData.AGTaxOutputParam, false);
			
			// this line prepares the adapter for use
			this.adapter.BOConnect();
			
			// wire-up the post processing handlers
			this.adapter.ProcData.AGTaxOutputParam.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.ProcParms_ColumnChanged);
			
			// get the new procedure parameters
			this.GetNewParameters();
		}
		#endregion
		
		#region OnButtonClick
		/// <summary>
		/// Purpose: Intercept for button events.
		/// </summary>
		/// <param name="EpiBinding">EpiBinding of the button control</param>
		protected override void OnButtonClick(string EpiBinding)
		{
			// Any other button binding gets no handling here.
			if(EpiBinding=="ReportParam.Submit")
			{
				this.RunDirect("Submit");
			}
		}
		#endregion

		#endregion
		
		#region Adapter-wrapping Methods
		
		#region Adapter for GetTokenList
		/// <summary>
		/// These overrides forward the base class hooks to the adapter unchanged.
		/// </summary>
		protected override string adapterGetTokenList(string tokenDataType)
		{
			return this.adapter.GetTokenList(tokenDataType);
		}
		#endregion
		
		#region Adapter for RunDirect
		protected override void adapterRunDirect()
		{
			this.adapter.RunDirect();
		}
		#endregion
		
		#region Adapter for SubmitToAgent
		protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
		{
			this.adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
		}
		#endregion
		
		#region Adapter for GetParamsFromAgent
		protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
		{
			this.adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
		}
		#endregion
		
		#region Dispose
		public override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// A new delegate over the same instance and method compares equal to the one added
				// in TransactionLoad, so this removes that subscription.
				this.adapter.ProcData.AGTaxOutputParam.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.ProcParms_ColumnChanged);
			}
			base.Dispose(disposing);
		}
		#endregion
		
		#region Adapter for ClearDataSets
		protected override void adapterClearDataSets()
		{
			try
			{
				adapter.clearData();
			}
			catch (Exception ex)
			{
				// A failure while clearing is shown to the user and not rethrown, so the caller
				// carries on.
				Ice.Lib.ExceptionBox.Show(ex);
			}
		}
		#endregion
		
		#region Adapter for GetNewParameters
		/// <summary>
		/// Purpose: Invoke BO Adapter Get New Parameters
		/// </summary>
		protected override bool adapterGetNewParameters()
        {
			return this.adapter.GetNewParameters();
        }
		#endregion
		
		#region Adapter for GetParamTaskDef
		protected override void adapterGetParamTaskDef()
		{
			this.adapter.GetParamTaskDef();
		}
		#endregion
		
		#region Adapter for SaveProcessTask
		protected override void adapterSaveProcessTask()
		{
			this.adapter.SaveProcessTask();
		}
		#endregion
		
		#endregion
		
		#region Transaction Events
		#region Parameter Record Changed Event Handler
		/// <summary>
		/// Only a change to the Period column is forwarded to the adapter, and its proposed value
		/// is passed as text.
		/// </summary>
		private void ProcParms_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs ea)
        {
            //The user might have typed the value in. In that case, the value might be set before the cursor has
            //moved off the control and the focus lost. So commit the change to the underlying row.
            ea.Row.EndEdit();
            
            if(ea.Column.ColumnName == "Period")
            {
                this.adapter.OnPeriodChanged(ea.ProposedValue.ToString());
            }
		}
		#endregion
		#endregion
	}
}
