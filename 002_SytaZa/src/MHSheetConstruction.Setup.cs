using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;

namespace SytaZa
{
    public partial class MHSheetConstruction
    {
        private Tabelle2 _myTimeSeriesSheet;

        public MHSheetConstruction()
        {
            MHSheet = Globals.ThisWorkbook.Worksheets[MessageHeaderSheetName];
            ExtendedMHSheet = Globals.MessageHeader;
            MyTimeSeriesSheet = Globals.Tabelle2;
            LTRBaseDataInstance = LTRBaseData.GetInstance();
        }

        /// <summary>
        /// Writes the element names into column A and the fixed header codes into column B; the
        /// setters fill the remaining values.
        /// </summary>
        private void writeMessageHeaderLegend()
        {
            string[] legend = LTRHeaders.GetMessageHeaderLegend();
            string[] header = LTRHeaders.GetMessageHeader();
            for (int i = 0; i < legend.Length; i++)
            {
                this.MHSheet.Cells[LTRHeaders.MHRowDocumentIdentification + i, LTRHeaders.MHColumnLegend].Value2 = legend[i];
                if (header[i] != LTRHeaders.Empty)
                {
                    this.MHSheet.Cells[LTRHeaders.MHRowDocumentIdentification + i, LTRHeaders.MHColumnDocumentIdentification].Value2 = header[i];
                }
            }
        }

        /// <summary>
        /// Selecting the creation date cell opens the date dialog.
        /// </summary>
        private void createNamedRangeCreationDate()
        {
            Excel.Range cell = this.MHSheet.Cells[LTRHeaders.MHRowDateOfDocumentCreation, LTRHeaders.MHColumnDateOfDocumentCreation];
            NamedRange creationDate = ExtendedMHSheet.Controls.AddNamedRange(cell, "MHDateOfDocumentCreation");
            creationDate.Selected += new Excel.DocEvents_SelectionChangeEventHandler(CreationDate_Selected);
        }

        /// <summary>
        /// Selecting the auction date cell opens the date dialog; a change of its value updates
        /// the document identification and the time series.
        /// </summary>
        private void createNamedRangeAuctionTimeInterval()
        {
            Excel.Range cell = this.MHSheet.Cells[LTRHeaders.MHRowAuctionTimeInterval, LTRHeaders.MHColumnAuctionTimeInterval];
            NamedRange auctionTimeInterval = ExtendedMHSheet.Controls.AddNamedRange(cell, "MHAuctionTimeInterval");
            auctionTimeInterval.Selected += new Excel.DocEvents_SelectionChangeEventHandler(AuctionTimeInterval_Selected);
            auctionTimeInterval.Change += new Excel.DocEvents_ChangeEventHandler(AuctionTimeInterval_Change);
        }
    }
}
