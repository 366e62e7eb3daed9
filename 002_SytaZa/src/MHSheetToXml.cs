/*
 * Reads the Message Header block of the input workbook and passes it on for XML output.
 * SaveMHSContentToXML collects 11 legend labels from column A and 11 matching values, optionally
 * validates three header cells, and then hands both arrays to LTRContentToXml.WriteMHToXML. Ten of
 * the values come from the Message Header sheet, and the eleventh comes from a fixed cell on the
 * time series sheet. Validation failures are either shown one at a time in message boxes or added
 * to ValidationError.ValidationErrors, and every failure is logged.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SytaZa
{
    /// <summary>
    /// Holds only static helpers and keeps no state, so each call works directly on the worksheets
    /// it is given.
    /// </summary>
    class MHSheetToXml
    {
        /// <summary>
        ///  This method is used to create the content of the Message Header for
        ///  further usage.
        /// </summary>
        /// <param name="validate"> This parameter let us know if we should 
        /// the content of the document.</param>
        /// <returns>A boolean which indicates if the execution of the method were
        ///     successful or unsuccessful.</returns>
        public static bool SaveMHSContentToXML(bool validate,
            LTRContentToXml lTRToXml, MHSheetConstruction mHSConstruction,
                TSSheetConstruction tSSConstruction, 
                    bool collectValidationErrors)
        {
            // Both worksheets are taken from the construction objects, so those objects must
            // already hold open sheets before this is called.
            Microsoft.Office.Interop.Excel.Worksheet mHSheet = mHSConstruction.MHSheet;
            Microsoft.Office.Interop.Excel.Worksheet tSSheet = tSSConstruction.TSSheet;

            // The arrays are sized 11 because the read loops below store exactly 11 entries each,
            // and legendText[k] lines up with data[k] by position.
            string[] legendText = new string[11];
            GetMHSLegendText(mHSheet, legendText);

            string[] data = new string[11];
            GetMHData(data, mHSheet, tSSheet);

            // This stays true when validate is false, so skipping validation reports success.
            bool complete = true;

            if (validate)
            {
                complete = ValidationOfMHData(mHSheet, collectValidationErrors);
            }

            // The XML is written even when validation has failed, so the return value is the only
            // sign of an incomplete header.
            lTRToXml.WriteMHToXML(legendText, data);

            return complete;
        }

        /// <summary>
        /// This method is used to extract the items for the legendtext in the
        /// Message Header from the input sheet.
        /// </summary>
        /// <param name="mHSheet"> The first information sheet from the input
        /// excel document.</param>
        /// <param name="legendText"> The container in which we store the legendText.</param>
        private static void GetMHSLegendText(Microsoft.Office.Interop.Excel.Worksheet mHSheet, string[] legendText)
        {
            string legendValue = "";
            object rangeValue;

            // Rows 2 through 12 of column A give 11 cells, which fill legendText[0] to
            // legendText[10]. Reading more rows would overrun the array.
            int cutLegendPosition = 0;
            int cellStartPosition = 2;
            int cellLastPosition = 13;

            for (int i = cellStartPosition; i < cellLastPosition; i++)
            {
                rangeValue = null;
                legendValue = "";

                // Value2 returns null for an empty cell, which leaves an empty string in that slot
                // rather than null.
                rangeValue = ((Microsoft.Office.Interop.Excel.Range)mHSheet.Cells[i, "A"]).Value2;

                if (rangeValue != null)
                {
                    legendValue = Convert.ToString(rangeValue);
                }

                legendText[cutLegendPosition] = legendValue;
                cutLegendPosition++;
            }
        }

        /// <summary>
        /// This method is used to extract the items from the Message Header
        /// from the input sheet.
        /// </summary>
        /// <param name="data"> The container in which we store the data from the
        /// Message Header.</param>
        /// <param name="mHSheet"> The first information sheet from the input
        /// excel document.</param>
        private static void GetMHData(string[] data, 
            Microsoft.Office.Interop.Excel.Worksheet mHSheet,
                Microsoft.Office.Interop.Excel.Worksheet tSSheet)
        {
            // Every Message Header value is read from this single column.
            string contentPosition = LTRHeaders.MHColumnDocumentIdentification;

            string tempString = "";
            object rangeValue;

            int storeNumber = 0;

            #region Columns
            // Rows 2 to 6 fill data[0] to data[4].
            for(int i = 2; i < 7; i++)
            {
                rangeValue = null;
                tempString = "";

                rangeValue = ((Microsoft.Office.Interop.Excel.Range)
                    mHSheet.Cells[i, contentPosition]).Value2;

                if (rangeValue != null)
                {
                    tempString = Convert.ToString(rangeValue);
                }

                data[storeNumber] = tempString;
                storeNumber++;
            }

            tempString = "";

            // Value2 returns a date cell as an OLE Automation double rather than a DateTime, so
            // row 7 is only formatted when it holds such a number. Text or an empty cell gives an
            // empty string in data[5].
            rangeValue = ((Microsoft.Office.Interop.Excel.Range)
                mHSheet.Cells[7, contentPosition]).Value2;

            if (rangeValue is double)
            {
                // The cell's date and time are formatted as they stand, followed by Z, with no
                // time-zone conversion. For example, a value with fraction .5 becomes a string
                // ending in T12:00:00Z.
                DateTime substituteDate = DateTime.FromOADate((double)rangeValue);
                StringBuilder sb = new StringBuilder(35);
                sb.Append(substituteDate.ToString("yyyy-MM-dd"));
                sb.Append("T");
                sb.Append(substituteDate.ToString("HH:mm:ss"));
                sb.Append("Z");
                tempString = sb.ToString();
            }

            data[storeNumber] = tempString;
            storeNumber++;

            // Rows 8 to 11 fill data[6] to data[9], leaving storeNumber at 10.
            for (int i = 8; i < 12; i++)
            {
                rangeValue = null;
                tempString = "";

                rangeValue = ((Microsoft.Office.Interop.Excel.Range)
                    mHSheet.Cells[i, contentPosition]).Value2;

                if (rangeValue != null)
                {
                    tempString = Convert.ToString(rangeValue);
                }

                data[storeNumber] = tempString;
                storeNumber++;
            }
            #endregion Columns

            tempString = "";

            // The last slot, data[10], comes from the time series sheet at the row and column
            // given by LTRHeaders, not from the Message Header sheet.
            rangeValue = ((Microsoft.Office.Interop.Excel.Range)tSSheet.
                Cells[LTRHeaders.TSSRowTimeInterval, 
                    LTRHeaders.TSSColumnInitialTimeInterval]).Value2;

            if (rangeValue != null)
            {
                tempString = Convert.ToString(rangeValue);
            }

            data[storeNumber] = tempString;
        }

        /// <summary>
        /// This method is used to validate the extracted data from the Message Header.
        /// </summary>
        /// <param name="mHSConstruction"> The sheet where we store the data for
        /// the Message Header section.</param>
        private static bool ValidationOfMHData(
            Microsoft.Office.Interop.Excel.Worksheet mHSConstruction,
            bool collectValidationErrors)
        {
            // Every check runs even after an earlier one fails, so all problems are reported in
            // one pass.
            bool complete = true;

            // These reads use Value instead of Value2, so date-formatted cells come back as
            // DateTime, which the type checks below rely on. The cells are addressed by column 2
            // directly.
            dynamic docVersion = mHSConstruction.Cells[4, 2].Value;
            dynamic documentCreationDate = mHSConstruction.Cells[7, 2].Value;
            dynamic auctionTimeInterval = mHSConstruction.Cells[12, 2].Value;

            #region Validating Values
            // Validating DocVersion
            if ((docVersion == null) || (Convert.ToString(docVersion) == string.Empty))
            {
                // A document version counts as missing when the cell is empty or converts to an
                // empty string.
                string invalidDocVersion = ResManager.GetRessource(
                    "InvalidMessageHeaderDocumentVersion");

                // With collectValidationErrors false, each failure opens its own modal message
                // box. Otherwise the message is added to the shared
                // ValidationError.ValidationErrors list for later display.
                if (!collectValidationErrors)
                {
                    string caption = ResManager.GetRessource(
                        "MessageBoxDefaultCaption");

                    MessageBoxButtons buttons = MessageBoxButtons.OK;

                    MessageBox.Show(invalidDocVersion, caption, buttons);
                }
                else
                {
                    ValidationError.ValidationErrors.Add(invalidDocVersion);

                }

                complete = false;
                // Logging happens in both modes, so every failure is written to the log whether or
                // not it was shown.
                Logger.Log(invalidDocVersion, Logger.LogEntryType.Fehler);
                
            }

            // Validating DocumentCreationDate
            if (documentCreationDate == null)
            {
                // An empty creation-date cell fails here, and a filled cell goes on to the type
                // check.
                string invalidDateOfDocumentCreation = ResManager.GetRessource(
                    "InvalidMessageHeaderDateOfDocumentCreation");

                if (!collectValidationErrors)
                {
                    string caption = ResManager.GetRessource(
                        "MessageBoxDefaultCaption");

                    MessageBoxButtons buttons = MessageBoxButtons.OK;

                    MessageBox.Show(invalidDateOfDocumentCreation, caption, buttons);
                }
                else
                {
                    ValidationError.ValidationErrors.Add(invalidDateOfDocumentCreation);
                }

                complete = false;
                Logger.Log(invalidDateOfDocumentCreation, Logger.LogEntryType.Fehler);
                
            }
            else if (documentCreationDate.GetType() != typeof(DateTime))
            {
                // A filled cell that Excel does not return as a DateTime, such as plain text or a
                // number without date formatting, fails with the same message as an empty one.
                string invalidDateOfDocumentCreation = ResManager.GetRessource(
                    "InvalidMessageHeaderDateOfDocumentCreation");

                if (!collectValidationErrors)
                {
                    string caption = ResManager.GetRessource(
                        "MessageBoxDefaultCaption");

                    MessageBoxButtons buttons = MessageBoxButtons.OK;

                    MessageBox.Show(invalidDateOfDocumentCreation, caption, buttons);
                }
                else
                {
                    ValidationError.ValidationErrors.Add(invalidDateOfDocumentCreation);
                }

                complete = false;
                Logger.Log(invalidDateOfDocumentCreation, Logger.LogEntryType.Fehler);
                
            }

            // Validating AuktionTimeInterval
            if (auctionTimeInterval == null)
            {
                // The auction time interval is read from row 12 of the Message Header sheet, while
                // data[10] is taken from the time series sheet.
                string invalidAuctionTimeInterval = ResManager.GetRessource(
                    "InvalidMessageHeaderAuctionTimeInterval");

                if (!collectValidationErrors)
                {
                    string caption = ResManager.GetRessource(
                        "MessageBoxDefaultCaption");

                    MessageBoxButtons buttons = MessageBoxButtons.OK;

                    MessageBox.Show(invalidAuctionTimeInterval, caption, buttons);
                }
                else
                {
                    ValidationError.ValidationErrors.Add(invalidAuctionTimeInterval);
                }

                complete = false;
                Logger.Log(invalidAuctionTimeInterval, Logger.LogEntryType.Fehler);

            }
            else if (auctionTimeInterval.GetType() != typeof(DateTime))
            {
                // As with the creation date, a filled cell must come back from Value as a DateTime
                // to pass.
                string invalidAuctionTimeInterval = ResManager.GetRessource(
                    "InvalidMessageHeaderAuctionTimeInterval");

                if (!collectValidationErrors)
                {
                    string caption = ResManager.GetRessource(
                        "MessageBoxDefaultCaption");

                    MessageBoxButtons buttons = MessageBoxButtons.OK;

                    MessageBox.Show(invalidAuctionTimeInterval, caption, buttons);
                }
                else
                {
                    ValidationError.ValidationErrors.Add(invalidAuctionTimeInterval);
                }

                complete = false;
                Logger.Log(invalidAuctionTimeInterval, Logger.LogEntryType.Fehler);
            }
            #endregion Validating Values

            // This is false if any one of the three checks failed.
            return complete;
        }
    }
}
