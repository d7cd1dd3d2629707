// Example host: stands in for the client program that opens this process. It loads the server's data from the
// DataSet XML file given first, makes the Session, opens the process through Launch and shows the form; an invoice
// number given second opens it for that invoice.
using System;
using System.Data;
using System.Windows.Forms;
using Erp.UI.Proc.NOElecInvc;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        DataSet data = new DataSet();
        data.ReadXml(args[0]);
        Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch { Session = new Ice.Core.Session(data) };
        launch.StartProcess();
        if (args.Length > 1)
        {
            Transaction trans = (Transaction)launch.Trans;
            try
            {
                int eftUID;
                string outputDir, name;
                trans.GetInitValues(int.Parse(args[1]), out eftUID, out outputDir, out name);
                trans.CurInvoiceNum = args[1];
                trans.CurEFTHeadUID = eftUID.ToString();
                trans.CurOutputDirectory = outputDir;
                trans.CurName = name;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
        }
        Application.Run(launch.Form);
    }
}
