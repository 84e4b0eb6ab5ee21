/*
 * Wraps a remote tax-output process service for a UI caller and keeps one parameter dataset that
 * every service call sends or refills. BOConnect must succeed first: it takes the session from a
 * sender that implements ILaunch and creates the service proxy, which the other methods use
 * without checking. Parameters are loaded by GetNewParameters or GetParamsFromAgent, then handed
 * to RunDirect, SubmitToAgent, SaveProcessTask, GetParamTaskDef or OnPeriodChanged. Failures reach
 * the caller from every service call except OnPeriodChanged, which shows the error and returns
 * false.
 */
using System;
using Erp.Contracts;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinGrid;
using Epicor.ServiceModel.Channels;

namespace Erp.Adapters
{
    public class AGTaxOutputProcessAdapter
    {
        /// <summary>
        /// Null until BOConnect succeeds, and every method that calls the service dereferences it.
        /// </summary>
        Erp.Proxy.Proc.AGTaxOutputImpl procBO;
        /// <summary>
        /// Created once in the constructor and refilled in place with Clear and Merge, so the
        /// reference returned by ProcData stays the same object for the adapter's life.
        /// </summary>
        Erp.Proc.AGTaxOutputDataSet procData; 
        object sender;
        /// <summary>
        /// Set only after the proxy is created, so a repeated BOConnect returns true at once
        /// without building a new proxy.
        /// </summary>
        bool isConnected;

        public AGTaxOutputProcessAdapter(object Sender)
        {
            this.procData = new Erp.Proc.AGTaxOutputDataSet();
            this.sender = Sender;
            this.isConnected = false;
        }

        public Erp.Proc.AGTaxOutputDataSet ProcData
        {
            get { return this.procData; }
        }

        public object Sender
        {
            get { return this.sender; }
        }

        public void clearData()
        {
            this.procData.Clear();
        }

        public bool BOConnect()
        {
            if(this.isConnected){ return true;}
            bool result = true;

            try
            {
                // The interface is looked up by its name, and a sender without it or without a
                // session leads to an ApplicationException with the invalidSender text.
                if (sender != null &&
                   sender.GetType().GetInterface("ILaunch") != null &&
                   ((ILaunch)sender).Session != null)
                {
                    Ice.Core.Session session = (Ice.Core.Session)((ILaunch)sender).Session;
                    procBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.AGTaxOutputImpl>(session, ImplBase<Erp.Contracts.AGTaxOutputSvcContract>.UriPath);
                }
                else
                   throw new System.ApplicationException(EpiString.GetString("invalidSender"));

                this.isConnected = true;
            }
            catch
            {
                result = false;
                // The exception is rethrown and isConnected stays false, so a later BOConnect
                // tries again.
                throw;
            }
            return result;
        }

        public bool GetNewParameters()
        {
            bool result = true;

            try
            {
                this.procData.Clear();
                // Defaults are always requested for the fixed process type "CITI".
                Erp.Proc.AGTaxOutputDataSet newParams = this.procBO.GetNewParametersByProcessType("CITI");
                // With preserveChanges false and MissingSchemaAction.Ignore, tables and columns
                // that the local dataset does not define are dropped from the merge.
                this.procData.Merge(newParams,false,System.Data.MissingSchemaAction.Ignore);
            }
            catch{result = false; throw;}
            return result;
        }

        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool result = true;
            try
            {
                Erp.Proc.AGTaxOutputDataSet procDataTemp = this.procBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                // Fetched parameters replace the current ones only when the fetch holds rows, so
                // an empty fetch leaves the current parameters as they are.
                if (procDataTemp.AGTaxOutputParam.Count > 0 )
                {
                    this.procData.Clear();
                    this.procData.Merge(procDataTemp, false, System.Data.MissingSchemaAction.Ignore);
                }
            }
            catch { result = false; throw; }
            return result;
        }

        public string GetTokenList(string tokenDataType)
        {
            string result = "";

            try
            {
                result = this.procBO.GetTokenList( tokenDataType);
            }
            catch { throw; }
            return result;
        }
        
        public bool RunDirect()
        {
            bool result = true;
            try
            {
                this.procBO.RunDirect(this.procData);
            }
            catch { result = false; throw; }
            return result;
        }

        public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool result = true;
            try
            {
                // The task is submitted under the same fixed process name that SaveProcessTask
                // uses.
                this.procBO.SubmitToAgent(this.procData, agentID, agentSchedNum, agentTaskNum,"Erp.UIProc.AGTaxOutputCITIProcess");
            }
            catch { result = false; throw; }
            return result;
        }

        public bool SaveProcessTask()
        {
            bool result = true;
            try
            {
                this.procBO.SaveProcessTask("Erp.UIProc.AGTaxOutputCITIProcess", this.procData);
            }
            catch { result = false; throw; }
            return result;
        }

        public bool GetParamTaskDef()
        {
            bool result = true;
            try
            {
                this.procBO.GetParamTaskDef(this.procData);
            }
            catch { result = false; throw; }
            return result;
        }

        public bool OnPeriodChanged(string period)
        {
            bool result = true;
            try
            {
                // The current dataset goes with the period, so any changes the service makes come
                // back through it.
                this.procBO.OnPeriodChanged(period, this.procData);
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
                result = false;
            }
            return result;
        }
    }
}
