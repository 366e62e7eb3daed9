namespace SytaZa
{
    public sealed partial class Tabelle2
    {
        private TSSheetConstruction _tSSConstruction;

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Tabelle2(Microsoft.Office.Tools.Excel.Factory factory, System.IServiceProvider serviceProvider) :
            base(factory, serviceProvider, "Tabelle2", "Tabelle2")
        {
        }
    }
}
