/*
 * Exercises the NOElecInvc process end to end with xUnit: each test opens it through Launch on a
 * Session over in-memory server data, then drives the Transaction and the detail panel's bound
 * controls and checks what reaches the screen and the server stub. xUnit builds a new instance for
 * each test, so each test gets its own DataSet. The process service that CreateImpl caches on that
 * DataSet therefore starts with no runs or tasks.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Epicor.ServiceModel.Channels;
using Erp.Adapters;
using Erp.Proxy.Proc;
using Erp.UI.Proc.NOElecInvc;
using Ice.Core;
using Ice.Lib.App;
using Xunit;

public class ProcessTests
{
    private readonly Session session = new Session(serverData());
    private readonly Launch launch = new Launch();
    private Transaction trans => (Transaction)launch.Trans;
    /// <summary>
    /// This finds the one MainPanel among the form's controls, so it throws if the form holds none
    /// or more than one.
    /// </summary>
    private DetailPanel detail => launch.Form.Controls.OfType<MainPanel>().Single().detailPanel1;

    /// <summary>
    /// Interfaces 1 (EHF) and 2 (Credit) share Type 21 and 3 (Bank) has Type 5. Invoice 1001 points
    /// to interface 2. There are two Date tokens and one Character token.
    /// </summary>
    private static DataSet serverData()
    {
        DataSet data = new DataSet();
        DataTable interfaces = data.Tables.Add("ElectronicInterface");
        interfaces.Columns.Add("EFTHeadUID", typeof(int));
        interfaces.Columns.Add("Name");
        interfaces.Columns.Add("Type", typeof(int));
        interfaces.Columns.Add("OutputDirectory");
        interfaces.Rows.Add(1, "EHF", 21, "/out/ehf");
        interfaces.Rows.Add(2, "Credit", 21, "/out/credit");
        interfaces.Rows.Add(3, "Bank", 5, "/out/bank");
        DataTable invoices = data.Tables.Add("Invoice");
        invoices.Columns.Add("InvoiceNum", typeof(int));
        invoices.Columns.Add("EFTHeadUID", typeof(int));
        invoices.Rows.Add(1001, 2);
        DataTable tokens = data.Tables.Add("Token");
        tokens.Columns.Add("DataType");
        tokens.Columns.Add("Token");
        tokens.Rows.Add("Date", "Today");
        tokens.Rows.Add("Date", "LastDayOfMonth");
        tokens.Rows.Add("Character", "CompanyName");
        return data;
    }

    private void open(int invoiceNum = 0)
    {
        // Session must be set before StartProcess, because binding fills the interface combo from
        // the session's data.
        launch.Session = session;
        launch.StartProcess();
        // Showing the form creates the controls, so their bindings push the view's values before
        // the tests read Text or SelectedValue.
        launch.Form.Show();
        // Zero opens without an invoice, the same as the host when it gets no second argument.
        if (invoiceNum != 0)
        {
            int eftUID;
            string outputDir, name;
            // These are the same steps that the host's Main takes for an invoice given on its
            // command line.
            trans.GetInitValues(invoiceNum, out eftUID, out outputDir, out name);
            trans.CurInvoiceNum = invoiceNum.ToString();
            trans.CurEFTHeadUID = eftUID.ToString();
            trans.CurOutputDirectory = outputDir;
            trans.CurName = name;
        }
    }

    [Fact]
    public void OpenShowsTheDetailPanelBoundToTheServerDefaults()
    {
        open();
        // The dock manager's EndInit moved the detail panel into MainPanel.
        Assert.IsType<MainPanel>(detail.Parent);
        Assert.Equal("Output Directory:", detail.Controls.Find("lblOutputDirectory", true).Single().Text);
        // The view holds exactly one row, the default row from GetNewParameters.
        Assert.Single(trans.ReportParmsView.dataView);
        Assert.Same(trans.ReportParmsView.dataView, detail.txtOutputDirectory.DataBindings["Text"].DataSource);
        Assert.Same(trans.ReportParmsView.dataView, detail.cboSchedule.DataBindings["SelectedValue"].DataSource);
        Assert.True(detail.txtOutputDirectory.ReadOnly);
        // Only Type 21 interfaces are listed, sorted by name: Credit (2) comes before EHF (1), and
        // Bank (3) is left out.
        Assert.Equal(new[] { 2, 1 }, detail.cmbElectronicInterface.Items.Cast<DataRowView>().Select(r => (int)r["EFTHeadUID"]));
    }

    [Fact]
    public void OpenForAnInvoiceShowsItsInterfaceAndOutputDirectory()
    {
        open(1001);
        Assert.Equal("2", trans.CurEFTHeadUID);
        Assert.Equal("Credit", trans.CurName);
        Assert.Equal("/out/credit", detail.txtOutputDirectory.Text);
        Assert.Equal(2, detail.cmbElectronicInterface.SelectedValue);
        int eftUID;
        string outputDir, name;
        // Invoice 1002 is not in the Invoice table, and the server's error names the number.
        Assert.Contains("1002", Assert.ThrowsAny<Exception>(() => trans.GetInitValues(1002, out eftUID, out outputDir, out name)).Message);
    }

    [Fact]
    public void ClearEmptiesTheViewAndTheCurrentValuesNeedARow()
    {
        open(1001);
        trans.ClearDataSets();
        Assert.Empty(trans.ReportParmsView.dataView);
        trans.CurName = "changed";
        // With no row left, the value set is not kept and reading it gives an empty string.
        Assert.Equal("", trans.CurName);
        Assert.Empty(trans.ReportParmsView.dataView);
    }

    [Fact]
    public void SubmitSendsTheInterfacePickedOnScreen()
    {
        open(1001);
        // The interface picked on screen replaces the invoice's interface 2 and must reach the
        // submitted row through the binding.
        detail.cmbElectronicInterface.SelectedValue = 1;
        launch.Form.Controls.OfType<ToolStrip>().Single().Items["Submit"].PerformClick();
        // The same session data yields the same cached service, so LastRun shows what the click
        // sent.
        DataRow ran = WCFServiceSupport.CreateImpl<NOElecInvcImpl>(session, NOElecInvcImpl.UriPath).LastRun.NOElecInvc.Rows[0];
        Assert.Equal(1001, ran["InvoiceNum"]);
        Assert.Equal(1, ran["EFTHeadUID"]);
    }

    [Fact]
    public void AgentTaskGivesTheSubmittedParametersBack()
    {
        open(1001);
        // The task is stored under the key "agent/1/2".
        trans.SubmitToAgent("agent", 1, 2);
        trans.CurName = "changed";
        trans.GetParamsFromAgent("agent", 1, 2);
        Assert.Equal("Credit", trans.CurName);
        Assert.Equal("/out/credit", detail.txtOutputDirectory.Text);
        // An unknown task leaves the loaded row; an emptied dataset takes the task's row.
        trans.GetParamsFromAgent("agent", 1, 3);
        Assert.Equal("Credit", trans.CurName);
        trans.ClearDataSets();
        trans.GetParamsFromAgent("agent", 1, 2);
        Assert.Equal("/out/credit", trans.CurOutputDirectory);
    }

    [Fact]
    public void ProcessTaskDefinitionGivesTheSavedParametersBack()
    {
        open(1001);
        // The server stub reads task definitions back only under "Erp.UIProc.NOElecInvc", so this
        // passes only if the transaction saves under that process ID.
        trans.SaveProcessTask();
        trans.CurOutputDirectory = "/elsewhere";
        trans.GetParamTaskDef();
        Assert.Equal("/out/credit", trans.CurOutputDirectory);
    }

    [Fact]
    public void TokenListJoinsTheDataTypesTokens()
    {
        open();
        // Matching tokens are joined with "~" in table order; a data type with no tokens gives an
        // empty string.
        Assert.Equal("Today~LastDayOfMonth", trans.GetTokenList("Date"));
        Assert.Equal("", trans.GetTokenList("Number"));
    }

    [Fact]
    public void ConnectNeedsALaunchingSenderWithASession()
    {
        // The launch has no Session yet, so connecting fails with a message containing
        // invalidSender. Once a session is set, connecting succeeds, and it succeeds again on a
        // repeated call.
        NOElecInvcAdapter adapter = new NOElecInvcAdapter(new Transaction(launch));
        Assert.Contains("invalidSender", Assert.Throws<ApplicationException>(() => adapter.BOConnect()).Message);
        launch.Session = session;
        Assert.True(adapter.BOConnect());
        Assert.True(adapter.BOConnect());
    }
}
