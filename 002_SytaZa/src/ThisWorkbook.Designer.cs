using Excel = Microsoft.Office.Interop.Excel;

namespace SytaZa
{
    public sealed partial class ThisWorkbook
    {
        private WorkbookConstruction _wbConstruction;
        internal Excel.Application ThisApplication;
        internal Microsoft.Office.Tools.ActionsPane ActionsPane;

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ThisWorkbook(Microsoft.Office.Tools.Excel.Factory factory, System.IServiceProvider serviceProvider) :
            base(factory, serviceProvider, "ThisWorkbook", "ThisWorkbook")
        {
            Globals.Factory = factory;
        }

        protected override Microsoft.Office.Tools.Ribbon.IRibbonExtension[] CreateRibbonObjects()
        {
            return new Microsoft.Office.Tools.Ribbon.IRibbonExtension[] { new LTR_Ribbon() };
        }
    }
}
