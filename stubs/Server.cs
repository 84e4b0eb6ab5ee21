// Stand-in for the host's application server: its service channel, the process's contract and dataset,
// and the proxy, which does the server's work in-process and keeps its files (output, agent tasks,
// saved defaults) in the folder that the session names.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using Erp.Proc;

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase
    {
        internal Ice.Core.Session Session;

        internal string PathOf(string fileName)
        {
            Directory.CreateDirectory(Session.Folder);
            return Path.Combine(Session.Folder, fileName);
        }
    }

    public abstract class ImplBase<TContract> : ImplBase
    {
        public static string UriPath
        {
            get { return typeof(TContract).FullName; }
        }
    }

    public static class WCFServiceSupport
    {
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath) where T : ImplBase, new()
        {
            // The host's service support reaches the application server at uriPath; this ignores
            // uriPath and builds the implementation in-process, giving it the session whose folder
            // it writes to.
            return new T { Session = session };
        }
    }
}

namespace Erp.Proc
{
    public class AGTaxOutputDataSet : DataSet
    {
        public AGTaxOutputDataSet()
        {
            DataSetName = "AGTaxOutputDataSet";
            Tables.Add(AGTaxOutputParam = new AGTaxOutputParamDataTable());
        }

        public AGTaxOutputParamDataTable AGTaxOutputParam { get; }

        public class AGTaxOutputParamDataTable : DataTable
        {
            public AGTaxOutputParamDataTable() : base("AGTaxOutputParam")
            {
                Columns.Add("ProcessType", typeof(string));
                Columns.Add("Period", typeof(string));
                Columns.Add("FileName", typeof(string));
                Columns.Add("MinimumAmount", typeof(decimal));
                Columns.Add("NCSalesRecord", typeof(bool));
                Columns.Add("AgentSchedNum", typeof(int));
                Columns.Add("RecurringTask", typeof(bool));
            }

            public int Count
            {
                get { return Rows.Count; }
            }
        }
    }
}

namespace Erp.Contracts
{
    /// <summary>The process's service contract; the proxy below is its only implementation here.</summary>
    public interface AGTaxOutputSvcContract
    {
    }
}

namespace Erp.Proxy.Proc
{
    public class AGTaxOutputImpl : Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.AGTaxOutputSvcContract>, Erp.Contracts.AGTaxOutputSvcContract
    {
        public AGTaxOutputDataSet GetNewParametersByProcessType(string processType)
        {
            AGTaxOutputDataSet ds = new AGTaxOutputDataSet();
            ds.AGTaxOutputParam.Rows.Add(processType, "", "", 0m, false, 0, false);
            return ds;
        }

        /// <summary>Accepts no period yet, or a month written MM/yyyy.</summary>
        public void OnPeriodChanged(string period, AGTaxOutputDataSet ds)
        {
            DateTime month;
            if (period != "" && !DateTime.TryParseExact(period, "MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out month))
                throw new ApplicationException("Invalid period '" + period + "': expected MM/yyyy.");
        }

        /// <summary>Writes the output file with the parameters it ran with; there is no sales data to export here.</summary>
        public void RunDirect(AGTaxOutputDataSet ds)
        {
            DataRow row = ds.AGTaxOutputParam.Rows[0];
            if (row["Period"].ToString() == "" || row["FileName"].ToString() == "")
                throw new ApplicationException("Period and File Name are required.");
            ds.WriteXml(PathOf(row["FileName"].ToString()));
        }

        public void SubmitToAgent(AGTaxOutputDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName)
        {
            if (agentTaskNum == 0)
                while (File.Exists(TaskPath(agentID, agentSchedNum, ++agentTaskNum))) { }
            ds.WriteXml(TaskPath(agentID, agentSchedNum, agentTaskNum));
        }

        public AGTaxOutputDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            string path = TaskPath(agentID, agentSchedNum, agentTaskNum);
            if (!File.Exists(path))
                throw new ApplicationException("Agent " + agentID + " has no task " + agentTaskNum + " on schedule " + agentSchedNum + ".");
            return Read(path);
        }

        public string GetTokenList(string tokenDataType)
        {
            return tokenDataType == "Date" ? "Today~Yesterday~Tomorrow~FirstDayOfMonth~LastDayOfMonth" : "";
        }

        public void SaveProcessTask(string processName, AGTaxOutputDataSet ds)
        {
            ds.WriteXml(DefaultsPath(ds));
        }

        /// <summary>Puts the saved defaults of the row's process type into the row, when there are any.</summary>
        public void GetParamTaskDef(AGTaxOutputDataSet ds)
        {
            string path = DefaultsPath(ds);
            if (File.Exists(path))
                ds.AGTaxOutputParam.Rows[0].ItemArray = Read(path).AGTaxOutputParam.Rows[0].ItemArray;
        }

        string TaskPath(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return PathOf(agentID + "-" + agentSchedNum + "-" + agentTaskNum + ".task.xml");
        }

        string DefaultsPath(AGTaxOutputDataSet ds)
        {
            return PathOf(ds.AGTaxOutputParam.Rows[0]["ProcessType"] + ".defaults.xml");
        }

        static AGTaxOutputDataSet Read(string path)
        {
            AGTaxOutputDataSet ds = new AGTaxOutputDataSet();
            ds.ReadXml(path);
            return ds;
        }
    }
}
