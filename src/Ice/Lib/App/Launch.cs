//App:UIProc
//ASSEMBLY: Erp.UIProc.NOElecInvc.dll

using Ice.Lib.Framework;
using Ice.Lib.App;
using Erp.UI.Proc.NOElecInvc;


namespace Ice.Lib.App
{
    /// <summary>
    /// Insert entries here to register the form class in launcher
    /// </summary>
    /// <Keywords>App Launcher, Late Binding</Keywords>
    public class Launch : EpiBaseLaunch
    {

        // Called to initialize services and tasks that allow a form to interact with all instances of its parent BO and DLL before being displayed.
        protected override void InitializeLaunch()
        {
            // Initialize services that allow the form to run tasks on its BO and managers.
            lTrans = new Transaction(this);
            // Initialize a new form, and provide it with it's controller in the constructor.
            lForm = new TemplateReportForm(lTrans);
        }
    }
}
