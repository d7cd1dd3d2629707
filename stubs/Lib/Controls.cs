// Stand-in for the client framework's panels and controls (Ice.Lib.Framework) and the client's electronic interface
// combo (Erp.UI.Controls.Combos), on the Windows Forms controls, with the members the designers set.
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new UltraDockManager(this);
        }
        public string EpiSelectedSheet { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiUltraCombo : ComboBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
        /// <summary>
        /// This hides ComboBox.AutoCompleteMode behind an unrelated property, so a value set here
        /// changes nothing on screen.
        /// </summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        /// <summary>
        /// This hides ComboBox.DropDownStyle, so the combo stays an editable drop-down whatever is
        /// set, while DropDownList in the suite allows only picking from the list.
        /// </summary>
        public new UltraComboStyle DropDownStyle { get; set; }
        public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public Size PreferredDropDownSize { get; set; }
        public bool RetrieveOnActivate { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Fills the list from the server before the combo is bound; a plain combo has no list of its own.
        /// </summary>
        protected internal virtual void Retrieve(object session)
        {
        }
    }
}

namespace Erp.UI.Controls.Combos
{
    public class ElectronicInterfaceCombo : Ice.Lib.Framework.EpiUltraCombo
    {
        public string DescColumnName { get; set; }
        public string SearchFilter { get; set; }
        public string[] EpiHiddenColumnsAppend { get; set; }

        /// <summary>
        /// Lists the server's electronic interfaces that pass SearchFilter, shown by DescColumnName, valued by DBColumn.
        /// </summary>
        protected internal override void Retrieve(object session)
        {
            DataTable interfaces = ((Ice.Core.Session)session).Data.Tables["ElectronicInterface"];
            DisplayMember = DescColumnName;
            ValueMember = DBColumn;
            DataSource = new DataView(interfaces, SearchFilter, DescColumnName, DataViewRowState.CurrentRows);
        }
    }
}
