/*
 * Holds one NamedRange field per item, from the document header elements through the time series
 * elements to paths and area lists, plus a constructor that only passes the factory, the service
 * provider and the string "Hilfe" twice to the base class. The Hilfe_ fields follow the same order
 * as the Manual_ fields of Manual, so an item added to or moved in one list lines up with the
 * other only if both are changed.
 */
namespace SytaZa
{
    public sealed partial class Hilfe
    {
        internal Microsoft.Office.Tools.Excel.NamedRange MAN_de_00100;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_DocumentIdentification;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_DocumentType;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_DocumentVersion;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_DocumentProcessType;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_DocumentClassificationType;
        /// <summary>
        /// Hilfe_DateOfDocumentCreation and Hilfe_AuctionTimeInterval share their element names
        /// with the two NamedRange fields of MessageHeader, whose cells react to selection with the
        /// date dialog.
        /// </summary>
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_DateOfDocumentCreation;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_SenderIdentification;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_SenderRole;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_ReceiverIdentification;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_ReceiverRole;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_AuctionTimeInterval;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_AuctionTimeSeriesIdentification;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_AuctionTimeSeriesVersion;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_BusinessType;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_Product;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_ObjectAggregation;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_OutArea;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_InArea;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_OutParty;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_InParty;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_CapacityContractType;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_CapacityAgreementIdentification;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_MeasurementUnit;
        /// <summary>
        /// Hilfe_TimeInterval and Hilfe_Resolution match the TimeInterval and Resolution labels
        /// that TSSheetConstruction writes on the Time Series sheet, where each time series column
        /// gets the resolution PT15M.
        /// </summary>
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_TimeInterval;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_Resolution;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_hour;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_quantitiy;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_Language;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_XML_Path;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_DTD_Path;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_Energy_Identification_Code_EIC;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_Receiver_Identification;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_Receiver_E_Mail;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_In_Areas;
        internal Microsoft.Office.Tools.Excel.NamedRange Hilfe_Out_Areas;

        /// <summary>
        /// The attributes keep the debugger from stepping into this constructor and hide it from
        /// IntelliSense; it assigns none of the fields, so each stays null until set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Hilfe(Microsoft.Office.Tools.Excel.Factory factory, System.IServiceProvider serviceProvider) :
            base(factory, serviceProvider, "Hilfe", "Hilfe")
        {
        }
    }
}
