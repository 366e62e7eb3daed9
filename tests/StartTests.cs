/*
 * Checks what the workbook does when it is opened. Without a config, it forces the base data
 * dialog until the input is valid and then fills the Message Header, Time Series and Log sheets.
 * With an English config, it opens without any dialog and shows the English manual and labels. The
 * expected dates come from DateTime.Today, so these assertions follow the clock of the test run.
 */
using System.IO;
using Xunit;

namespace SytaZa.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartAsksForBaseDataUntilValidThenFillsTheSheets()
        {
            using (var wb = new Workbook())
            {
                // There are three answers: Save with the empty fields, OK on the warning, then the
                // returning dialog filled in and saved.
                Result start = wb.Open("press:Speichern", "press:OK",
                    "text:xmlPathTB=" + wb.XmlFolder + "|text:dtdPathTextBox=" + Workbook.Folder + "|text:eicTB=10XDE-START|text:receiverEmailTB=a@example.org|press:Speichern");

                // Forced dialog: no Cancel, and Save with missing folders only warns.
                Assert.Contains("buttons=Speichern,...,... | red=dtdPathTextBox,xmlPathTB", start.Shown[0]);
                Assert.Contains("Bitte prüfen Sie die rot markierten Felder.", start.Shown[1]);
                Assert.Contains("<EIC>10XDE-START</EIC>", File.ReadAllText(wb.ConfigFile));

                string today = System.DateTime.Today.ToString("yyyy-MM-dd");
                string header = wb.Print("Message Header", "A2:B12");
                Assert.StartsWith("DocumentIdentification\t" + System.DateTime.Today.ToString("yyyyMMdd") + "_LTR_10XDE-START\nDocumentType\tX02\nDocumentVersion\t1\n" +
                    "DocumentProcessType\tA01\nDocumentClassificationType\tA01\nDateOfDocumentCreation\t" + today, header);
                // The auction interval starts at today's local midnight, written as "yyyy-MM-dd
                // 00:00:00".
                Assert.EndsWith("SenderIdentification\t10XDE-START\nSenderRole\tA01\nReceiverIdentification\t\nReceiverRole\tA07\nAuctionTimeInterval\t" + today + " 00:00:00\n", header);

                string series = wb.Print("Time Series", "A2:D18");
                Assert.StartsWith("AuctionTimeSeriesIdentification\t\t\t\nAuctionTimeSeriesVersion", series);
                // The period is written in UTC. With a local zone ahead of UTC, as these tests
                // assume, local midnight falls on the previous UTC date.
                Assert.Contains("MeasurementUnit\t\t\t\n\tTimeInterval\t\t" + System.DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), series);
                // Row 16 holds the quantity header, and rows 17 and 18 are the first two quarter
                // hours of the legend.
                Assert.EndsWith("\tResolution\t\tPT15M\n\t\t\tMenge\n00:00:00\t-\t00:15:00\t\n00:15:00\t-\t00:30:00\t\n", series);
                // At the first start there is only the series in column D, so column E stays
                // empty.
                Assert.Equal("", wb.Print("Time Series", "E14:E16").Trim());

                Assert.Equal("xlSheetVisible", wb.Visibility("Hilfe"));
                Assert.Equal("xlSheetVeryHidden", wb.Visibility("Manual"));
                Assert.Equal("Zeitreihe hinzufügen", wb.Label("AddTSBtn"));
                // The log gets a header row and one Info entry carrying the product version.
                Assert.Matches("^Datum\tTyp\tBeschreibung\n[-0-9: ]+\tInfo\tProduct-Version: 1.0.6\n$", wb.Print("Log", "A1:C2"));
            }
        }

        [Fact]
        public void EnglishShowsTheManualAndEnglishLabels()
        {
            using (var wb = new Workbook().WithConfig(language: "English"))
            {
                // With a config present, the open shows no dialog at all.
                Assert.Empty(wb.Open().Shown);
                Assert.Equal("xlSheetVeryHidden", wb.Visibility("Hilfe"));
                Assert.Equal("xlSheetVisible", wb.Visibility("Manual"));
                Assert.Equal("Add time series", wb.Label("AddTSBtn"));
                Assert.Equal("quantity", wb.Print("Time Series", "D16").Trim());
            }
        }
    }
}
