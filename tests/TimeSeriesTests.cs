/*
 * Exercises the Time Series sheet's ribbon buttons (add, copy, delete), the date dialogs on the
 * Message Header sheet, and loading a document that already holds series. Series sit in columns
 * from D, with the header in rows 2 to 16 and 96 quarter-hour quantities in rows 17 to 112 on a
 * normal day. Changing the delivery date in B12 rewrites the identification in B2 and the period
 * in row 14. On daylight saving days it also redraws the legend to 92 or 100 rows. NumTIRows
 * reports that row count.
 */
using System.Linq;
using Xunit;

namespace SytaZa.Tests
{
    public class TimeSeriesTests
    {
        /// <summary>
        /// The caller owns the returned workbook and disposes it.
        /// </summary>
        private static Workbook OpenOnTimeSeries()
        {
            var wb = new Workbook().WithConfig();
            wb.Open();
            wb.Do("activate Time Series");
            return wb;
        }

        [Fact]
        public void AddStopsAtFourteenSeries()
        {
            using (Workbook wb = OpenOnTimeSeries())
            {
                // With only one series, delete is disabled.
                Assert.False(wb.Enabled("DeleteTSBtn"));
                // Thirteen adds plus the first series make fourteen, in columns D to Q.
                for (int i = 0; i < 13; i++) wb.Do("click AddTSBtn");

                string row16 = wb.Do("print D14:R16").Output;
                Assert.Equal(14, row16.Split('\n')[2].Split('\t').Count(v => v == "Menge"));
                // Row 14 of the fourteenth series (Q14) equals D14, so added series take over the
                // period of the first.
                Assert.Equal(row16.Split('\n')[0].Split('\t')[0], row16.Split('\n')[0].Split('\t')[13]);
                Assert.False(wb.Enabled("AddTSBtn"));
                Assert.False(wb.Enabled("CopyTSBtn"));
                Assert.True(wb.Enabled("DeleteTSBtn"));

                // The add button is disabled now, so this click does nothing and column R stays
                // empty.
                wb.Do("click AddTSBtn");
                Assert.Equal("", wb.Do("print R16").Output.Trim());
            }
        }

        [Fact]
        public void CopyAddsAColumnWithTheLastSeriesHeaderAndQuantities()
        {
            using (Workbook wb = OpenOnTimeSeries())
            {
                wb.Do("set D2 TS-1");
                wb.Do("set D7 OUT");
                wb.Do("set D17 12.5");
                // Row 112 is the last quarter hour of a 96-row day, so copying has to reach it.
                wb.Do("set D112 3");
                wb.Do("click CopyTSBtn");
                Assert.Equal(wb.Do("print D2:D112").Output, wb.Do("print E2:E112").Output);
                Assert.Equal("TS-1\tTS-1", wb.Do("print D2:E2").Output.Trim());
                Assert.Equal("12.5\t12.5", wb.Do("print D17:E17").Output.Trim());
            }
        }

        [Fact]
        public void DeleteAsksAndKeepsTheLastSeries()
        {
            using (Workbook wb = OpenOnTimeSeries())
            {
                wb.Do("click AddTSBtn");
                wb.Do("click AddTSBtn");

                // Answering No keeps all three series.
                Result no = wb.Do("click DeleteTSBtn", "press:No");
                Assert.Contains("buttons=Yes,No", no.Shown.Single());
                Assert.Equal("Menge\tMenge\tMenge", wb.Do("print D16:F16").Output.Trim());

                wb.Do("click DeleteTSBtn", "press:Yes");
                Assert.Equal("Menge\tMenge", wb.Do("print D16:F16").Output.Trim());
                Assert.True(wb.Enabled("DeleteTSBtn"));
                wb.Do("click DeleteTSBtn", "press:Yes");
                Assert.Equal("Menge", wb.Do("print D16:F16").Output.Trim());
                Assert.Equal("", wb.Do("print E14:E16").Output.Trim());
                // Down to a single series, delete turns itself off and add is available again.
                Assert.False(wb.Enabled("DeleteTSBtn"));
                Assert.True(wb.Enabled("AddTSBtn"));

                // A disabled button does nothing; the series that was removed can be added again.
                wb.Do("click DeleteTSBtn");
                wb.Do("click AddTSBtn");
                Assert.Equal("Menge\tMenge", wb.Do("print D16:E16").Output.Trim());
            }
        }

        [Fact]
        public void LeavingTheSheetDisablesItsButtonsAndComingBackRestoresThem()
        {
            using (Workbook wb = OpenOnTimeSeries())
            {
                wb.Do("click AddTSBtn");
                wb.Do("activate Log");
                // Leaving the sheet disables all three buttons, whatever state they had there.
                Assert.False(wb.Enabled("AddTSBtn") || wb.Enabled("CopyTSBtn") || wb.Enabled("DeleteTSBtn"));
                wb.Do("activate Message Header");
                Assert.False(wb.Enabled("AddTSBtn"));
                wb.Do("activate Time Series");
                // On return, delete is enabled again because two series exist.
                Assert.True(wb.Enabled("AddTSBtn") && wb.Enabled("CopyTSBtn") && wb.Enabled("DeleteTSBtn"));
            }
        }

        [Fact]
        public void DateDialogsWriteOnOkAndLeaveTheCellOnCancel()
        {
            using (Workbook wb = OpenOnTimeSeries())
            {
                wb.Do("activate Message Header");
                string created = wb.Do("print B7").Output;
                // Selecting B7 opens the date dialog, and Abbrechen leaves the creation date as it
                // was.
                Result cancel = wb.Do("select B7", "press:Abbrechen");
                Assert.StartsWith("Datum auswählen", cancel.Shown.Single());
                Assert.Equal(created, wb.Do("print B7").Output);
                wb.Do("select B7", "date:2026-12-01 10:30:00|press:OK");
                Assert.Equal("2026-12-01 10:30:00", wb.Do("print B7").Output.Trim());

                // Same day type: no warning; the periods and the identification follow.
                wb.Do("select B12", "date:2026-06-01|press:OK");
                Assert.Equal("20260601_LTR_10XDE-SENDER-1", wb.Do("print B2").Output.Trim());
                // 2026-06-01 in summer time (UTC+2) runs from 22:00Z the day before to 22:00Z,
                // which is 24 hours.
                Assert.Equal("2026-05-31T22:00Z/2026-06-01T22:00Z", wb.Print("Time Series", "D14").Trim());
            }
        }

        [Fact]
        public void ChangeToSummerTimeDayWarnsThenRedrawsTheLegendAndClearsQuantities()
        {
            using (Workbook wb = OpenOnTimeSeries())
            {
                wb.Do("click AddTSBtn");
                wb.Do("set D17 1");
                wb.Do("set E112 2");
                wb.Do("activate Message Header");
                string before = wb.Do("print B2:B12").Output;

                // The second answer goes to the warning about the day type, whose Cancel undoes
                // the whole date change.
                Result cancel = wb.Do("select B12", "date:2026-03-29|press:OK", "press:Cancel");
                Assert.Contains("buttons=OK,Cancel", cancel.Shown[1]);
                Assert.Equal(before, wb.Do("print B2:B12").Output);
                Assert.Equal(96, wb.NumTIRows);

                wb.Do("select B12", "date:2026-03-29|press:OK", "press:OK");
                Assert.Equal("20260329_LTR_10XDE-SENDER-1", wb.Do("print B2").Output.Trim());
                // The UTC period 2026-03-28T23:00Z to 2026-03-29T22:00Z is 23 hours, and 23 × 4
                // quarters gives 92 rows.
                Assert.Equal(92, wb.NumTIRows);
                wb.Do("activate Time Series");
                Assert.Equal("2026-03-28T23:00Z/2026-03-29T22:00Z\t2026-03-28T23:00Z/2026-03-29T22:00Z", wb.Do("print D14:E14").Output.Trim());
                // Row 24 is the eighth quarter hour (01:45). The next row jumps to 03:00, because
                // the hour from 02:00 is missing.
                Assert.Equal("01:45:00\t-\t02:00:00\n03:00:00\t-\t03:15:00", wb.Do("print A24:C25").Output.Trim());
                // 17 + 92 − 1 = 108 is the last legend row, so row 109 is empty.
                Assert.Equal("23:45:00\t-\t00:00:00\n\t\t", wb.Do("print A108:C109").Output.Trim('\n'));
                Assert.Equal("", wb.Do("print D17:E112").Output.Replace("\t", "").Trim());
            }
        }

        [Fact]
        public void TypedDateOfAChangeToWinterTimeDayRedrawsTheLegend()
        {
            using (Workbook wb = OpenOnTimeSeries())
            {
                wb.Do("activate Message Header");
                // A date typed in German format, not picked in the dialog, triggers the same
                // update.
                wb.Do("set B12 25.10.2026");
                Assert.Equal("20261025_LTR_10XDE-SENDER-1", wb.Do("print B2").Output.Trim());
                // 22:00Z to 23:00Z the next day is 25 hours, and 25 × 4 gives 100 rows.
                Assert.Equal(100, wb.NumTIRows);
                wb.Do("activate Time Series");
                Assert.Equal("2026-10-24T22:00Z/2026-10-25T23:00Z", wb.Do("print D14").Output.Trim());
                // The hour from 02:00 appears twice: rows 25 to 28 cover it first, and rows 29 to
                // 32 repeat it with a "B" prefix.
                Assert.Equal("B 02:45:00\t-\t03:00:00\n03:00:00\t-\t03:15:00", wb.Do("print A32:C33").Output.Trim());
                Assert.Equal("23:45:00\t-\t00:00:00", wb.Do("print A116:C116").Output.Trim());
            }
        }

        [Fact]
        public void LoadedDocumentKeepsItsSeries()
        {
            using (var wb = new Workbook().WithConfig())
            {
                wb.OpenWithTwoSeries();
                wb.Do("activate Time Series");
                // 1.5 and 2.5 are the quantities the runner's "two series" open writes into D17
                // and E17 before the customization loads.
                Assert.Equal("1.5\t2.5\t", wb.Do("print D17:F17").Output.TrimEnd('\n'));
                Assert.Equal("Menge\tMenge\t", wb.Do("print D16:F16").Output.TrimEnd('\n'));
                Assert.True(wb.Enabled("DeleteTSBtn"));
                wb.Do("click DeleteTSBtn", "press:Yes");
                // Delete removes the last series, column E, and keeps the first one.
                Assert.Equal("1.5\t", wb.Do("print D17:E17").Output.TrimEnd('\n'));
                Assert.Equal("20260601_LTR_10XDE-SENDER-1", wb.Print("Message Header", "B2").Trim());
            }
        }
    }
}
