namespace SytaZa
{
    public sealed partial class Manual
    {
        internal Microsoft.Office.Tools.Excel.NamedRange Tabelle6_Print_Titles;
        internal Microsoft.Office.Tools.Excel.NamedRange MAN_en_00100;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_DocumentIdentification;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_DocumentType;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_DocumentVersion;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_DocumentProcessType;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_DocumentClassificationType;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_DateOfDocumentCreation;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_SenderIdentification;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_SenderRole;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_ReceiverIdentification;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_ReceiverRole;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_AuctionTimeInterval;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_AuctionTimeSeriesIdentification;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_AuctionTimeSeriesVersion;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_BusinessType;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_Product;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_ObjectAggregation;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_OutArea;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_InArea;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_OutParty;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_InParty;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_CapacityContractType;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_CapacityAgreementIdentification;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_MeasurementUnit;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_TimeInterval;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_Resolution;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_hour;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_quantity;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_Language;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_XML_Path;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_DTD_Path;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_Energy_Identification_Code_EIC;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_Receiver_Identification;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_Receiver_E_Mail;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_In_Areas;
        internal Microsoft.Office.Tools.Excel.NamedRange Manual_Out_Areas;

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Manual(Microsoft.Office.Tools.Excel.Factory factory, System.IServiceProvider serviceProvider) :
            base(factory, serviceProvider, "Manual", "Manual")
        {
        }
    }
}
