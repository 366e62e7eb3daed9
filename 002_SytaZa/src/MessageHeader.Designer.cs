namespace SytaZa
{
    public sealed partial class MessageHeader
    {
        private MHSheetConstruction _mHSConstruction;
        internal Microsoft.Office.Tools.Excel.NamedRange DateOfDocumentCreation;
        internal Microsoft.Office.Tools.Excel.NamedRange AuctionTimeInterval;

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public MessageHeader(Microsoft.Office.Tools.Excel.Factory factory, System.IServiceProvider serviceProvider) :
            base(factory, serviceProvider, "MessageHeader", "MessageHeader")
        {
        }
    }
}
