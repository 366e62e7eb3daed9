using System;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using System.Globalization;

namespace SytaZa
{
    /// <summary>
    /// Reads the time series sheet and passes each TS, with its legend and header data, to
    /// LTRContentToXml.
    /// </summary>
    class TSSheetToXml
    {
        #region Write from TSSheet to Xml

        /// <summary>
        /// Writes all TSs of the time series sheet to xml
        /// if validate is true: header data and values of each TS are validated,
        /// the TS is written to xml in any case
        /// returns false, if validation leads to errors
        /// </summary>
        public static bool SaveTSSContentToXML(bool validate, LTRContentToXml lTRToXml, TSSheetConstruction tSSConstruction, 
                                               bool collectValidationErrors)
        {
            bool retValue = true;

            Microsoft.Office.Tools.Excel.Worksheet tSSExtTS = tSSConstruction.ExtendedTSSheet;
            Excel.Worksheet tSSTS = tSSConstruction.TSSheet;

            string[] timeSeriesLegend = GetTSLegendText(tSSTS);
            // There are 11 header fields: rows 2 to 14 of one column, skipping rows 11 and 12 (13
            // rows - 2 = 11).
            string[] headerData = new string[11];
            // This buffer is reused for every TS and holds NumTIRows values, one per interval row.
            string[] tSValues = new string[tSSConstruction.NumTIRows];

            Excel.Range colCell = null;
            string tSNameRegion;
            for (int i = 0; i < tSSConstruction.TimeSeriesColl.CountTS(); i++)
            {
                tSNameRegion = tSSConstruction.TimeSeriesColl[i].NameRegion;

                // The TS column is found through its named range, so the columns can shift without
                // breaking this lookup.
                Microsoft.Office.Tools.Excel.NamedRange nRange = (Microsoft.Office.Tools.Excel.NamedRange)tSSExtTS.Controls[tSNameRegion];
                colCell = nRange.Cells;
                int column = colCell.Column;

                GetTSHeaderData(headerData, tSSTS, column);
                GetTSData(tSValues, tSSConstruction.NumTIRows, tSSTS, column);

                bool headerDataValid = true;
                bool tSValuesValid = true;
                if (validate)
                {
                    headerDataValid = ValidationOfTSSHeaderData(headerData, collectValidationErrors);
                    tSValuesValid = ValidationOfTSSData(tSValues, collectValidationErrors);
                }

                // Each TS is written even if it fails validation. Validation errors only make the
                // method return false.
                lTRToXml.WriteTSToXML(timeSeriesLegend, headerData, tSValues);
                if (retValue == true)
                {
                    if (!headerDataValid || !tSValuesValid)
                    {
                        retValue = false;
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// Reads the legend labels of the current time series pane
        /// </summary>
        /// <param name="tSSheet">Time series pane</param>
        /// <returns>String array with the legend labels</returns>
        private static string[] GetTSLegendText(Excel.Worksheet tSSheet)
        {
            // The legend is built from 10 labels in column A (rows 2 to 13 without 11 and 12),
            // then B14, B15 and D15, giving 13 entries.
            string[] timeSeriesLegend = new string[13];
            string legendText = "";
            object legendData;

            int index = 0;
            int row;
            for (row = 2; row < 14; row++)
            {
                if ((row != 11) &&
                    (row != 12))
                {
                    legendData = null;
                    legendText = "";
                    legendData = ((Excel.Range)tSSheet.Cells[row, "A"]).Value2;
                    if (legendData != null)
                    {
                        legendText = Convert.ToString(legendData);
                    }
                    timeSeriesLegend[index] = legendText;
                    index++;
                }
            }
            // After the loop, row is 14, so this reads B14. The next reads come from row 15.
            legendData = ((Excel.Range)tSSheet.Cells[row, "B"]).Value2;
            legendText = "";
            if (legendData != null)
            {
                legendText = Convert.ToString(legendData);
            }
            timeSeriesLegend[index] = legendText;
            index++;     

            row++;
            legendData = ((Excel.Range)tSSheet.Cells[row, "B"]).Value2;
            legendText = "";
            if (legendData != null)
            {
                legendText = Convert.ToString(legendData);
            }
            timeSeriesLegend[index] = legendText;
            index++;

            legendData = ((Excel.Range)tSSheet.Cells[row, "D"]).Value2;
            legendText = "";
            if (legendData != null)
            {
                legendText = Convert.ToString(legendData);
            }
            timeSeriesLegend[index] = legendText;

            // Swap two pairs of legend elements to adjust to xml schema
            legendText = timeSeriesLegend[5];
            timeSeriesLegend[5] = timeSeriesLegend[6];
            timeSeriesLegend[6] = legendText;

            legendText = timeSeriesLegend[7];
            timeSeriesLegend[7] = timeSeriesLegend[8];
            timeSeriesLegend[8] = legendText;
            
            return timeSeriesLegend;
        }

        /// <summary>
        /// Reads the header data of the current time series with specified column index
        /// </summary>
        /// <param name="data">Data out put array</param>
        /// <param name="tSSheet">Current time series sheet </param>
        /// <param name="column">Column index of current time series</param>
        private static void GetTSHeaderData(string[] data, Excel.Worksheet tSSheet, int column)
        {
            string colValue = "";
            object colData;

            int index = 0;
            int row;
            for (row = 2; row < 15; row++)
            {
                if ((row != 11) &&
                    (row != 12))
                {
                    colData = null;
                    colValue = "";
                    colData = ((Excel.Range)tSSheet.Cells[row, column]).Value2;
                    if (colData != null)
                    {
                        colValue = Convert.ToString(colData);
                    }
                    data[index] = colValue;
                    index++;
                }
            }

            // Swap two pairs of time series elements to adjust to xml schema
            colValue = data[5];
            data[5] = data[6];
            data[6] = colValue;

            colValue = data[7];
            data[7] = data[8];
            data[8] = colValue;
        }

        /// <summary>
        /// Reads the time series values of the current time series with specified column index
        /// </summary>
        /// <param name="tSValues">data output array</param>
        /// <param name="nrValues">count of current time series intervals</param>
        /// <param name="tSSheet">Current time series sheet</param>
        /// <param name="column">Column index of current time series</param>
        private static void GetTSData(string[] tSValues, int nrValues, Excel.Worksheet tSSheet, int column)
        {
            // "en-US" fixes the decimal point for the XML output, whatever the Excel locale. For
            // example, 12.5 becomes "12.500".
            CultureInfo invariantCulture = CultureInfo.CreateSpecificCulture("en-US");
            string colValue = "";
            double tSValueDouble;
       
            int row = LTRHeaders.TSSStartRowTSIntervals;
            for (int i = 0; i < nrValues; i++)
            {
                object colData = ((Excel.Range)tSSheet.Cells[row, column]).Value2;
                colValue = "";
                if (colData != null)
                {
                    // A cell that holds non-numeric text throws here. The exception propagates out
                    // of SaveTSSContentToXML.
                    tSValueDouble = Convert.ToDouble(colData, CultureInfo.InvariantCulture);
                    colValue = tSValueDouble.ToString("0.000", invariantCulture);
                }
                tSValues[i] = colValue;
                row++;
            }
        }

        /// <summary>
        /// Validation of header data of time series
        /// </summary>
        /// <param name="headerData">Data that must be validated</param>
        /// <param name="collectValidationErrors">true, if validation erros should be collected in private list</param>
        /// <returns>true, if validation passed</returns>
        private static bool ValidationOfTSSHeaderData(string[] headerData, bool collectValidationErrors)
        {
            bool retValue = true;
            // Index 0 and 1 are rows 2 and 3. Both are required, and together they identify the TS
            // in later messages.
            if (headerData[0] == LTRHeaders.Empty || headerData[1] == LTRHeaders.Empty)
            {
                string msg = ResManager.GetRessource("InvalidTimeSeries_AuctionTimeSeresIdentificationAndAuctionTimeVersion");
                // Errors are shown in a message box one at a time, or collected into
                // ValidationError.ValidationErrors when collectValidationErrors is true. They are
                // logged either way.
                if (!collectValidationErrors)
                {
                    string caption = ResManager.GetRessource("MessageBoxDefaultCaption");
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(msg, caption, buttons);
                }
                else
                {
                    ValidationError.ValidationErrors.Add(msg);
                }
                
                retValue = false;
                Logger.Log(msg, Logger.LogEntryType.Fehler);
            }

            // Index 5 and 6 are the two swapped fields (sheet rows 8 and 7). They must both be
            // filled and must differ from each other.
            if ((headerData[5] == headerData[6]) || 
                (headerData[5] == LTRHeaders.Empty) || (headerData[6] == LTRHeaders.Empty))
            {
                string msg = "TimeSeries " + headerData[0] + "." + headerData[1] + " " + ResManager.GetRessource("InvalidTimeSeries_InOutArea");
                if (!collectValidationErrors)
                {
                    string caption = ResManager.GetRessource("MessageBoxDefaultCaption");
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(msg, caption, buttons);
                }
                else
                {
                    ValidationError.ValidationErrors.Add(msg);
                }
                retValue = false;
                Logger.Log(msg, Logger.LogEntryType.Fehler);
            }

            return retValue;
        }

        /// <summary>
        /// Validation of time series values of current time series sheet
        /// </summary>
        /// <param name="headerData">Data that must be validated</param>
        /// <param name="collectValidationErrors">true, if validation erros should be collected in private list</param>
        /// <returns>true, if validation passed</returns>
        private static bool ValidationOfTSSData(string[] headerData, bool collectValidationErrors)
        {
            // This method always returns true; the values are not checked.
            bool retValue = true;

            return retValue;
        }

        #endregion
    }
}
