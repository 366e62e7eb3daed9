using System;
using Excel = Microsoft.Office.Interop.Excel;
using ExcelTools = Microsoft.Office.Tools.Excel;
using System.Windows.Forms;
using System.Drawing;

namespace SytaZa
{
    class Logger
    {
        public enum LogEntryType
        {
            Info,           // blau/schwarz
            Warnung,        // gelb
            Fehler,         // rot   
            Befund          // rot mit weißem Text
        }

        //Excel-LogEintrag erstellen, als Parameter sind die Beschreibung des Fehlers 
        //und der LogEntryType erforderlich
        public static long Log(string logEntry, LogEntryType type)
        {
            long LogRow = 0;
            //Logfile sollte auf jeden Fall geöffnet sein
            //und das Logsheet an der richtigen stelle liegen...

            Excel.Worksheet worksheet = GetWorksheet("Log");

            // Any exception while writing the entry is swallowed, so a failed log call still
            // returns normally with 0 or the row reached, and never interrupts the caller.
            try
            {
                long lastRow = GetLastRowInWorksheet(worksheet);
                // A result of 0 means the sheet could not be read; then nothing is written and 0
                // is returned.
                if (lastRow != 0)
                {
                    // first log entry --> write headers 
                    if (lastRow == 1)
                    {
                        worksheet.Cells[1, "A"].Value2 = ResManager.GetRessource("LogHeaderDate");
                        worksheet.Rows[1].Font.Bold = true;
                        worksheet.Columns["A"].ColumnWidth = 15;

                        worksheet.Cells[1, "B"].Value2 = ResManager.GetRessource("LogHeaderType");
                        worksheet.Rows[1].Font.Bold = true;

                        worksheet.Cells[1, "C"].Value2 = ResManager.GetRessource("LogHeaderDescription");
                        worksheet.Rows[1].Font.Bold = true;
                        worksheet.Columns["C"].WrapText = true;
                        worksheet.Columns["C"].ColumnWidth = 150;
                    }

                    // The entry goes one row below the last filled cell of column A, e.g. last row
                    // 7 gives entry row 8, which is also the value returned to the caller.
                    LogRow = lastRow + 1;

                    worksheet.Cells[LogRow, 1] = DateTime.Now;
                    worksheet.Cells[LogRow, 2] = type.ToString();
                    worksheet.Cells[LogRow, 3] = logEntry;


                    // Only Fehler, Warnung and Befund get a colour; Info keeps the default
                    // formatting.
                    if (type == LogEntryType.Fehler)
                    {
                        worksheet.Cells[LogRow, "B"].Interior.Color = ColorTranslator.ToOle(Color.Red);
                        worksheet.Cells[LogRow, "B"].Font.Bold = true;
                        worksheet.Cells[LogRow, "C"].Font.Color = ColorTranslator.ToOle(Color.Red);
                    }
                    else if (type == LogEntryType.Warnung)
                        worksheet.Cells[LogRow, "B"].Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                    else if (type == LogEntryType.Befund)
                    {
                        worksheet.Cells[LogRow, "B"].Interior.Color = ColorTranslator.ToOle(Color.Red);
                        worksheet.Cells[LogRow, "B"].Font.Color = ColorTranslator.ToOle(Color.White);
                    }
                }
            }
            catch (Exception)
            {
                //wenn es nicht funktioniert können wir eigentlich gar nichts machen, weil das logging nicht funktioniert...
            }
            return LogRow;
        }

        // last row which contains data (not format information)
        private static long GetLastRowInWorksheet(Excel.Worksheet worksheet)
        {
            long lastRow = 0;

            if (worksheet != null)
            {
                // Starting from the bottom cell of column A and jumping up with End(xlUp) finds
                // the last row that holds a value, skipping rows that only carry formatting.
                Excel.Range cell = worksheet.Cells[worksheet.Rows.Count, 1];

                //ohne ein XlDirection funktioniert's nicht...
                //es muss auf den 'lastRow'-Range zugegriffen werden um Werte
                //in Zellen schreiben zu können
                if (cell != null)
                {
                    lastRow = cell.End[Excel.XlDirection.xlUp].Row;
                }
            }
            return lastRow;
        }


        private static Excel.Worksheet GetWorksheet(string workSheetName)
        {
            // The workbook must contain a sheet with this name; otherwise the indexer throws here,
            // before the try in Log.
            return Globals.ThisWorkbook.Worksheets[workSheetName];
        }

    }
}
