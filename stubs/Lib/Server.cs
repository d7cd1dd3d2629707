// Stand-in for the application server: the session, the service channel support, the NOElecInvc process proxy and
// its dataset. The server's data is a DataSet (read by the host from a DataSet XML file) with the tables
// ElectronicInterface (EFTHeadUID, Name, Type, OutputDirectory), Invoice (InvoiceNum, EFTHeadUID) and
// Token (DataType, Token). Sessions on the same data see the same server.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Erp.Proc;

namespace Ice.Core
{
    public class Session
    {
        public Session(DataSet data)
        {
            Data = data;
        }
        public DataSet Data { get; }
    }
}

namespace Epicor.ServiceModel.Channels
{
    public static class WCFServiceSupport
    {
        /// <summary>
        /// The service at uriPath for the session's data: one for each data set and path.
        /// </summary>
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath)
        {
            if (!session.Data.ExtendedProperties.ContainsKey(uriPath))
            {
                session.Data.ExtendedProperties[uriPath] = Activator.CreateInstance(typeof(T), session.Data);
            }
            return (T)session.Data.ExtendedProperties[uriPath];
        }
    }
}

namespace Erp.Proc
{
    public class NOElecInvcDataSet : DataSet
    {
        public NOElecInvcDataSet()
        {
            Tables.Add(NOElecInvc);
        }
        public NOElecInvcDataTable NOElecInvc { get; } = new NOElecInvcDataTable();
    }

    public class NOElecInvcDataTable : DataTable
    {
        public NOElecInvcDataTable() : base("NOElecInvc")
        {
            Columns.Add("InvoiceNum", typeof(int));
            Columns.Add("EFTHeadUID", typeof(int));
            Columns.Add("Name", typeof(string));
            Columns.Add("OutputDirectory", typeof(string));
            Columns.Add("AgentSchedNum", typeof(long));
            Columns.Add("RecurringTask", typeof(bool));
        }
        public int Count => Rows.Count;
    }
}

namespace Erp.Proxy.Proc
{
    public class NOElecInvcImpl
    {
        public const string UriPath = "Erp/Proc/NOElecInvc";
        private readonly DataSet data;
        private readonly Dictionary<string, NOElecInvcDataSet> tasks = new Dictionary<string, NOElecInvcDataSet>();

        public NOElecInvcImpl(DataSet data)
        {
            this.data = data;
        }

        /// <summary>
        /// The parameters of the last RunDirect.
        /// </summary>
        public NOElecInvcDataSet LastRun { get; private set; }

        public NOElecInvcDataSet GetNewParameters()
        {
            NOElecInvcDataSet ds = new NOElecInvcDataSet();
            ds.NOElecInvc.Rows.Add(0, 0, "", "", 0L, false);
            return ds;
        }

        public void GetInitValues(int invoiceNum, out int eftUID, out string outputDir, out string name)
        {
            DataRow invoice = data.Tables["Invoice"].Rows.Cast<DataRow>().FirstOrDefault(r => (int)r["InvoiceNum"] == invoiceNum);
            if (invoice == null)
            {
                throw new ApplicationException("Invoice " + invoiceNum + " not found.");
            }
            eftUID = (int)invoice["EFTHeadUID"];
            int uid = eftUID;
            DataRow eft = data.Tables["ElectronicInterface"].Rows.Cast<DataRow>().Single(r => (int)r["EFTHeadUID"] == uid);
            outputDir = (string)eft["OutputDirectory"];
            name = (string)eft["Name"];
        }

        /// <summary>
        /// This only keeps a copy in LastRun and writes the parameters to the console; the server's
        /// process would carry out the run.
        /// </summary>
        public void RunDirect(NOElecInvcDataSet ds)
        {
            LastRun = copy(ds);
            DataRow row = ds.NOElecInvc.Rows[0];
            Console.WriteLine("NOElecInvc RunDirect: invoice {0}, interface {1}, output directory {2}, name {3}",
                row["InvoiceNum"], row["EFTHeadUID"], row["OutputDirectory"], row["Name"]);
        }

        public void SubmitToAgent(NOElecInvcDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processID)
        {
            tasks[agentID + "/" + agentSchedNum + "/" + agentTaskNum] = copy(ds);
        }

        public NOElecInvcDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            NOElecInvcDataSet task;
            return tasks.TryGetValue(agentID + "/" + agentSchedNum + "/" + agentTaskNum, out task) ? copy(task) : new NOElecInvcDataSet();
        }

        public void SaveProcessTask(string processID, NOElecInvcDataSet ds)
        {
            tasks[processID] = copy(ds);
        }

        /// <summary>
        /// Fills ds with the parameters saved as this process's task.
        /// </summary>
        public void GetParamTaskDef(NOElecInvcDataSet ds)
        {
            NOElecInvcDataSet task;
            if (tasks.TryGetValue("Erp.UIProc.NOElecInvc", out task))
            {
                ds.Clear();
                ds.Merge(task);
            }
        }

        public string GetTokenList(string tokenDataType)
        {
            return string.Join("~", data.Tables["Token"].Rows.Cast<DataRow>()
                .Where(r => (string)r["DataType"] == tokenDataType).Select(r => r["Token"]));
        }

        private static NOElecInvcDataSet copy(NOElecInvcDataSet ds)
        {
            NOElecInvcDataSet result = new NOElecInvcDataSet();
            result.Merge(ds);
            return result;
        }
    }
}
