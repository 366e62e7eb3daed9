/*
 * Builds, fills and clears a time-interval legend on an Excel worksheet, with one row per
 * 15-minute interval. createTimeIntervalLegend takes its row count from getNumRowsForTIType,
 * formats the range from the legend start column to the end column, and thickens the bottom border
 * of every fourth row. It then calls the private fill methods, which write each row's start and
 * end times plus a delimiter column. The interval type picks the layout: Normal runs straight on
 * from midnight, ToSummer jumps from 02:00 to 03:00, and ToWinter repeats the 02:00 hour as rows
 * marked A and B.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Office.Interop.Excel;

using TimeIntervalType = SytaZa.DateTimeHelper.TimeIntervalType;

namespace SytaZa
{
    /// <summary>
    /// Responible for creation of the 'TimeInterval' legend left to the SRS main sheet
    /// </summary>
    class TSSTimeIntervalLegend
    {
        /// <returns>number of rows needed for the new legend type</returns>
        public static int createTimeIntervalLegend(Worksheet sheet, TimeIntervalType tiType)
        {
            int rowsAvailable = getNumRowsForTIType(tiType);
            string colFrom = LTRHeaders.TSSStartColumnTSLegend + LTRHeaders.TSSStartRowTSIntervals;
            // The last row is the start row plus the count minus one, so the range holds exactly
            // rowsAvailable rows; appending the row number to the column letter gives an A1-style
            // address.
            string colTo = LTRHeaders.TSSColumnTIEnd + (LTRHeaders.TSSStartRowTSIntervals + rowsAvailable - 1);
            Range sourceRange = sheet.Range[colFrom, colTo];
            sourceRange.Interior.Color = LTRHeaders.Tngbright;
            sourceRange.Font.Color = LTRHeaders.Black;
            sourceRange.Font.Name = "Arial";
            sourceRange.Font.Size = 11;
            sourceRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            sourceRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
            Borders b = sourceRange.Borders;
            b.Color = LTRHeaders.Black;
            b[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            b[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            b[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            b[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            b[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            b[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

            int rowCount = 0;
            // rowCount climbs 1, 2, 3 on the first three rows and is seen as 3 on the fourth,
            // which gets a thick bottom edge and resets the count; so rows 4, 8, 12 and so on
            // close each hour of four intervals.
            foreach (Range row in sourceRange.Rows)
            {
                if (rowCount == 3)
                {
                    rowCount = 0;
                    row.Borders[XlBordersIndex.xlEdgeBottom].Weight = (double)XlBorderWeight.xlThick;
                }
                else
                {
                    rowCount++;
                }
            }

            populateTimeIntervalLegend(sheet, tiType);

            return rowsAvailable;
        }

        private static void populateTimeIntervalLegend(Worksheet sheet, TimeIntervalType tiType)
        {
            int numIntervals = LTRHeaders.TSSNumTimeIntervalsNormal;
            TimeSpan timeSpanToUse = new TimeSpan(0, 0, 0);
            // Rows that remain once the first eight (00:00 to 02:00) are written, used for the
            // block that restarts at 03:00; the ToWinter case reuses this same count.
            int numIntervalNormal = LTRHeaders.TSSNumTimeIntervalsToSummer - 8;

            switch (tiType)
            {
                case TimeIntervalType.Normal:
                    populateTimeIntervalLegend(sheet, LTRHeaders.TSSStartRowTSIntervals, numIntervals, timeSpanToUse);
                    break;
                case TimeIntervalType.ToSummer:
                    numIntervals = LTRHeaders.TSSNumTimeIntervalsToSummer;
                    // Eight rows from 00:00 end at 02:00, and the next block starts at 03:00, so
                    // no row covers 02:00 to 03:00.
                    populateTimeIntervalLegend(sheet, LTRHeaders.TSSStartRowTSIntervals, 8, timeSpanToUse);
                    timeSpanToUse = new TimeSpan(3, 0, 0);
                    populateTimeIntervalLegend(sheet, LTRHeaders.TSSStartRowTSIntervals + 8, numIntervalNormal, timeSpanToUse);
                    break;
                case TimeIntervalType.ToWinter:
                    numIntervals = LTRHeaders.TSSNumTimeIntervalsToWinter;
                    populateTimeIntervalLegend(sheet, LTRHeaders.TSSStartRowTSIntervals, 8, timeSpanToUse);
                    timeSpanToUse = new TimeSpan(2, 0, 0);
                    // The hour from 02:00 is written twice, four rows marked A and then four
                    // marked B, before the normal block from 03:00 starts eight rows further down.
                    populateTimeIntervalLegend(sheet, LTRHeaders.TSSStartRowTSIntervals + 8, 4, timeSpanToUse, "A");
                    populateTimeIntervalLegend(sheet, LTRHeaders.TSSStartRowTSIntervals + 8 + 4, 4, timeSpanToUse, "B");
                    timeSpanToUse = new TimeSpan(3, 0, 0);
                    populateTimeIntervalLegend(sheet, LTRHeaders.TSSStartRowTSIntervals + 8 + 8, numIntervalNormal, timeSpanToUse);
                    break;
            }

            // The delimiter is written for the type's full row count, matching the formatted
            // range.
            populateDelimeterColumn(sheet, LTRHeaders.TSSStartRowTSIntervals, numIntervals);
        }

        private static void populateTimeIntervalLegend(Worksheet sheet, int startRow, int numRows, TimeSpan timeSpan)
        {
            TimeSpan curTimeSpan = timeSpan;
            TimeSpan delta = new TimeSpan(0, 15, 0);

            string tiIntervalStart = curTimeSpan.ToString();
            for (int i = 0; i < numRows; i++)
            {

                sheet.Cells[startRow + i, LTRHeaders.TSSStartColumnTSLegend].Value2 = tiIntervalStart;

                curTimeSpan = curTimeSpan.Add(delta);
                // Adding 15 minutes to 23:45:00 gives one day, which would print as 1.00:00:00;
                // resetting makes the last end time read 00:00:00.
                if (curTimeSpan.Days > 0)
                {
                    curTimeSpan = new TimeSpan(0,0,0);
                }

                tiIntervalStart = curTimeSpan.ToString();
                // The end of row i is written as the start of row i+1, so adjacent rows always
                // join without a gap.
                sheet.Cells[startRow + i, LTRHeaders.TSSColumnTIEnd].Value2 = tiIntervalStart;
            }
        }

        /// <summary>
        /// tiTypeMarker is a indicator to mark the special time intervals in the legend.
        /// </summary>
        /// <param name="tiTypeMarker">"A" or "B"</param>
        private static void populateTimeIntervalLegend(Worksheet sheet, int startRow, int numRows, TimeSpan timeSpan, string tiTypeMarker)
        {
            TimeSpan curTimeSpan = timeSpan;
            TimeSpan delta = new TimeSpan(0, 15, 0);

            string tiIntervalStart = curTimeSpan.ToString();
            // With a one-character marker the prefix is two characters, for example "A ", which is
            // why Remove(2, 8) later keeps exactly the prefix.
            tiTypeMarker += " ";
            StringBuilder sb = new StringBuilder(tiTypeMarker, 10);

            for (int i = 0; i < numRows; i++)
            {
                // TimeSpan.ToString gives eight characters (hh:mm:ss) for spans under a day, so
                // the cell reads for example "A 02:00:00".
                sb.Append(tiIntervalStart);
                sheet.Cells[startRow + i, LTRHeaders.TSSStartColumnTSLegend].Value2 = sb.ToString();

                curTimeSpan = curTimeSpan.Add(delta);
                if (curTimeSpan.Days > 0)
                {
                    curTimeSpan = new TimeSpan(0, 0, 0);
                }

                tiIntervalStart = curTimeSpan.ToString();
                sheet.Cells[startRow + i, LTRHeaders.TSSColumnTIEnd].Value2 = tiIntervalStart;

                // Drops the eight time characters again so the next row starts from the bare
                // prefix.
                sb.Remove(2, 8);
            }
        }

        private static void populateDelimeterColumn(Worksheet sheet, int startRow, int numRows)
        {
            for (int i = 0; i < numRows; i++)
            {
                sheet.Cells[startRow + i, LTRHeaders.TSSColumnTIDelimeter].Value2 = LTRHeaders.TSSTIDelimeter;
            }
        }

        public static void clearTSLegend(Worksheet sheet, TimeIntervalType tiType)
        {
            // Pass the same type that was used to create the legend; a smaller count would leave
            // the extra rows formatted.
            int rowsAvailable = getNumRowsForTIType(tiType);
            
            string colFrom = LTRHeaders.TSSStartColumnTSLegend + LTRHeaders.TSSStartRowTSIntervals;
            string colTo = LTRHeaders.TSSColumnTIEnd + (LTRHeaders.TSSStartRowTSIntervals + rowsAvailable - 1);
            Range sourceRange = sheet.Range[colFrom, colTo];

            sourceRange.Clear();
        }

        public static int getNumRowsForTIType(TimeIntervalType tiType)
        {
            // Normal, and any other value that is not matched below, uses the normal interval
            // count.
            int rowsAvailable = LTRHeaders.TSSNumTimeIntervalsNormal;

            switch (tiType)
            {
                case TimeIntervalType.Normal:
                    break;
                case TimeIntervalType.ToSummer:
                    rowsAvailable = LTRHeaders.TSSNumTimeIntervalsToSummer;
                    break;
                case TimeIntervalType.ToWinter:
                    rowsAvailable = LTRHeaders.TSSNumTimeIntervalsToWinter;
                    break;
            }
            return rowsAvailable;
        }
    }
}
