// Stand-in for the client framework (Ice.Lib.Framework, Ice.Lib): the launcher, the transactions, the data views,
// the process form base and the message boxes, with the members this process calls.
// Opening a process binds each control whose EpiBinding is "View.Column" to that column of the view registered
// under View; a column whose ExtendedProperties["ReadOnly"] is true makes its control read-only.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }
        public EpiTransaction Trans => lTrans;
        public EpiBaseForm Form => lForm;

        protected abstract void InitializeLaunch();

        /// <summary>
        /// Opens the process: creates its transaction and form, loads the transaction and binds the form.
        /// </summary>
        public void StartProcess()
        {
            InitializeLaunch();
            lTrans.TransactionLoad();
            bind(lForm);
        }

        private void bind(Control control)
        {
            foreach (Control child in control.Controls)
            {
                bind(child);
            }
            string epiBinding = (control as EpiTextBox)?.EpiBinding ?? (control as EpiUltraCombo)?.EpiBinding
                ?? (control as EpiCheckBox)?.EpiBinding;
            if (string.IsNullOrEmpty(epiBinding))
            {
                return;
            }
            string[] parts = epiBinding.Split('.');
            DataView view = lTrans.views[parts[0]].dataView;
            (control as EpiUltraCombo)?.Retrieve(Session);
            string property = control is EpiTextBox ? "Text" : control is EpiCheckBox ? "Checked" : "SelectedValue";
            control.DataBindings.Add(property, view, parts[1], true, DataSourceUpdateMode.OnPropertyChanged);
            if (true.Equals(view.Table.Columns[parts[1]].ExtendedProperties["ReadOnly"]))
            {
                if (control is TextBoxBase)
                {
                    ((TextBoxBase)control).ReadOnly = true;
                }
                else
                {
                    control.Enabled = false;
                }
            }
        }
    }

    public abstract class EpiTransaction : ILaunch
    {
        public enum NotifyType { Initialize }

        private readonly object sender;
        internal readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();

        protected EpiTransaction(object sender)
        {
            this.sender = sender;
        }

        public object Session => ((ILaunch)sender).Session;
        public string Name { get; set; }

        public abstract void TransactionLoad();

        /// <summary>
        /// Registers a view under a name, through which controls bind to it.
        /// </summary>
        public void Add(string viewName, EpiDataView view)
        {
            views[viewName] = view;
        }

        /// <summary>
        /// Puts the table behind the view and registers the view under its name. The last argument is not used here.
        /// </summary>
        public void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool flag)
        {
            view.dataView = new DataView(table);
            Add(viewName, view);
        }

        public void PreTransactionLoad(object sender)
        {
        }

        protected internal virtual void OnButtonClick(string EpiBinding)
        {
        }

        public virtual void Dispose(bool disposing)
        {
        }
    }

    public abstract class EpiProcedureTrans : EpiTransaction
    {
        protected EpiProcedureTrans(object sender) : base(sender)
        {
        }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();

        public bool GetNewParameters() => adapterGetNewParameters();
        public void RunDirect(string action) => adapterRunDirect();
        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum) => adapterSubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) => adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
        public void SaveProcessTask() => adapterSaveProcessTask();
        public void GetParamTaskDef() => adapterGetParamTaskDef();
        public string GetTokenList(string tokenDataType) => adapterGetTokenList(tokenDataType);
        public void ClearDataSets() => adapterClearDataSets();

        protected virtual bool adapterGetNewParameters() => false;
        protected virtual void adapterRunDirect() { }
        protected virtual void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum) { }
        protected virtual void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) { }
        protected virtual void adapterSaveProcessTask() { }
        protected virtual void adapterGetParamTaskDef() { }
        protected virtual string adapterGetTokenList(string tokenDataType) => "";
        protected virtual void adapterClearDataSets() { }
    }

    public class EpiDataView
    {
        public DataView dataView;

        /// <summary>
        /// The current row: the first one, or -1 when the view has none.
        /// </summary>
        public int Row => dataView != null && dataView.Count > 0 ? 0 : -1;
        public bool HasRow => Row >= 0;

        /// <summary>
        /// Bound controls follow the DataView's own change events, so nothing is left to do here.
        /// </summary>
        public void Notify(EpiNotifyArgs args)
        {
        }
    }

    public class EpiNotifyArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
        }
    }

    public static class EpiString
    {
        // There is no string table here: the key is the text.
        public static string GetString(string key) => key;
    }

    /// <summary>
    /// The process form base: a Submit tool that hands the click to the transaction.
    /// </summary>
    public class EpiBaseForm : Form
    {
        protected EpiTransaction trans;

        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
            ToolStrip tools = new ToolStrip();
            tools.Items.Add("Submit", null, (sender, e) => submit()).Name = "Submit";
            Controls.Add(tools);
        }

        private void submit()
        {
            try
            {
                trans.OnButtonClick("ReportParam.Submit");
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }
    }
}

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        public static void Show(string message) => MessageBox.Show(message);
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex) => MessageBox.Show(ex.Message, ex.GetType().Name);
    }
}
