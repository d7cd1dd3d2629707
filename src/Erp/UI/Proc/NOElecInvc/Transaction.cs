/*
 * Runs a parameter-driven process screen. TransactionLoad creates the adapter, binds
 * ReportParmsView to the adapter's NOElecInvc table, connects, fetches fresh parameters and
 * registers the view. The Cur* properties read or write one column of the view's current row and
 * refresh bound controls after each write. The base procedure hooks (run, agent submit, loading
 * saved or scheduled parameters, clearing) are overridden to forward to the adapter, so
 * TransactionLoad must run before any of them.
 */
using System;
using Ice.Lib.Framework;
using Erp.Adapters;

namespace Erp.UI.Proc.NOElecInvc {
    public class Transaction : EpiProcedureTrans
    {
        /// <summary>
        /// Stays null until TransactionLoad, and every adapter* override and GetInitValues
        /// dereference it.
        /// </summary>
        NOElecInvcAdapter adapter;
        Ice.Lib.Framework.EpiDataView noElecInvcView = new Ice.Lib.Framework.EpiDataView();

        public Transaction(object Sender) : base(Sender)
        {
        }
        public string CurInvoiceNum
        {
            // Returns the current row's InvoiceNum as text, or an empty string when the view has
            // no row; a DBNull value also yields an empty string through ToString.
            get
            {
                if (ReportParmsView.HasRow)
                {
                   return ReportParmsView.dataView[this.ReportParmsView.Row]["InvoiceNum"].ToString();
                }
                return "";
            }
            // With no row the assignment is silently dropped; otherwise the edit is wrapped in
            // BeginEdit/EndEdit so it commits as one row change, and the Initialize notify makes
            // bound controls reread the row.
            set 	
            {
                if (ReportParmsView.HasRow)
                {
                    ReportParmsView.dataView[ReportParmsView.Row].BeginEdit();
                    ReportParmsView.dataView[ReportParmsView.Row]["InvoiceNum"] = value;
                    ReportParmsView.dataView[ReportParmsView.Row].EndEdit();
                    ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                }
            }
                    
        }
        /// <summary>
        /// Same read/write pattern for EFTHeadUID, the column the electronic interface combo binds
        /// to through ReportParms.
        /// </summary>
        public string CurEFTHeadUID
        {
            get
            {
                if (ReportParmsView.HasRow)
                {
                    return ReportParmsView.dataView[ReportParmsView.Row]["EFTHeadUID"].ToString();
                }
                return "";
            }
            set 	
            {
                if (ReportParmsView.HasRow)
                {
                    ReportParmsView.dataView[ReportParmsView.Row].BeginEdit();
                    ReportParmsView.dataView[ReportParmsView.Row]["EFTHeadUID"] = value;
                    ReportParmsView.dataView[ReportParmsView.Row].EndEdit();
                    ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                }
            }
                    
        }
        public string CurName
        {
            get
            {
                if (ReportParmsView.HasRow)
                {
                    return ReportParmsView.dataView[ReportParmsView.Row]["Name"].ToString();
                }
                return "";
            }
            set 	
            {
                if (ReportParmsView.HasRow)
                {
                    ReportParmsView.dataView[ReportParmsView.Row].BeginEdit();
                    ReportParmsView.dataView[ReportParmsView.Row]["Name"] = value;
                    ReportParmsView.dataView[ReportParmsView.Row].EndEdit();
                    ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                }
            }

        }
        /// <summary>
        /// The setter writes the column through the data view without checking the ReadOnly
        /// extended property that TransactionLoad sets on it.
        /// </summary>
        public string CurOutputDirectory
        {
            get
            {
                if (ReportParmsView.HasRow)
                {
                    return ReportParmsView.dataView[ReportParmsView.Row]["OutputDirectory"].ToString();
                }
                return "";
            }
            set 	
            {
                if (ReportParmsView.HasRow)
                {
                    ReportParmsView.dataView[ReportParmsView.Row].BeginEdit();
                    ReportParmsView.dataView[ReportParmsView.Row]["OutputDirectory"] = value;
                    ReportParmsView.dataView[ReportParmsView.Row].EndEdit();
                    ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                }
            }

        }

        /// <summary>
        /// The view is bound to the adapter's table before BOConnect and GetNewParameters fill it.
        /// It is loaded under the name ReportParam and then added as ReportParms, matching the two
        /// prefixes the detail panel's bindings use.
        /// </summary>
        public override void TransactionLoad()
        {
            adapter = new NOElecInvcAdapter(this);
            PreTransactionLoad(this);
            loadEpiDataView(ReportParmsView, "ReportParam", adapter.ProcData.NOElecInvc, false);
            adapter.BOConnect();
            GetNewParameters();
            setupRowRules();
            Add("ReportParms", ReportParmsView);
            // Set last, on the adapter's table column, after the view is registered.
            adapter.ProcData.NOElecInvc.Columns["OutputDirectory"].ExtendedProperties["ReadOnly"] = true;
        }

        private void setupRowRules()
        {
        }

        /// <summary>
        /// Only the ReportParam.Submit button is handled, by running the process directly; any
        /// other binding is ignored.
        /// </summary>
        protected override void OnButtonClick(string EpiBinding)
        {
            switch(EpiBinding) 
            {
                case "ReportParam.Submit":
                    RunDirect("Submit"); 
                    break;
                default:break;
            }				
        }
		
        protected override string adapterGetTokenList(string tokenDataType) {
            return adapter.GetTokenList(tokenDataType);
        }

        protected override void adapterRunDirect() {
            adapter.RunDirect();
        }

        /// <summary>
        /// preSubmit runs before the adapter call here and in adapterSaveProcessTask, so both paths
        /// share the same pre-submit step.
        /// </summary>
        protected override void 
        adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            preSubmit();
            adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void 
        adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            // loadParams runs only when the view holds a parameter row after the load.
            if (ReportParmsView.dataView.Count > 0) 
            {
                loadParams();
            }
        }

        /// <summary>
        /// Looks up defaults for an invoice number through the adapter and returns them only via
        /// the out parameters; nothing is written to the parameter row.
        /// </summary>
        public void GetInitValues(int invoiceNum, out int eftUID, out string outputDir,
            out string name)
        {
            adapter.GetInitValues(invoiceNum, out eftUID, out outputDir, out name);
        }

        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(EpiString.GetString("EventDeregError")+Name);
                }
            }
            base.Dispose(disposing);
        }

            /// <summary>
            /// Any exception from clearing is shown in an ExceptionBox and not rethrown, so the
            /// caller continues as if clearing succeeded.
            /// </summary>
            protected override void adapterClearDataSets()
        {
            try 
            {
                adapter.clearData();
            } 
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        private void preSubmit() 
        {
        }

        /// <summary>
        /// clearFilters runs first, then the adapter's boolean result is returned unchanged to the
        /// base class.
        /// </summary>
        protected override bool adapterGetNewParameters()
        {
            clearFilters();
            return adapter.GetNewParameters();
        }
        
        private void clearFilters(){
        }
		
        public void loadParams() 
        {
            clearFilters();
        }

        protected override void adapterGetParamTaskDef() 
        {
            adapter.GetParamTaskDef();
            // Same guard as the agent path: loadParams runs only if the task definition left a row
            // in the view.
            if (ReportParmsView.dataView.Count > 0) 
            {
                loadParams();
            }
        }

        protected override void adapterSaveProcessTask()
        {
            preSubmit();
            adapter.SaveProcessTask();
        }

    }
}
