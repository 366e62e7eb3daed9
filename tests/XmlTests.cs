/*
 * Exercises validation, saving and mailing of the auction XML through the workbook, each test
 * using its own Workbook in a using block so its process and folder are removed. OpenFilled builds
 * the shared start: the default German configuration and one filled time series copied into a
 * second series with its own identification. Tests click buttons, giving the dialog answers in
 * order. They then check the dialog texts in Shown, the Log sheet rows from Print, the saved file
 * in XmlFolder (validated against the DTD) and the mail written to Outbox.
 */
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Xunit;

namespace SytaZa.Tests
{
    public class XmlTests
    {
        /// <summary>
        /// The saved file name is the identification in Message Header B2 followed by this suffix,
        /// whose 10XRECEIVER matches the ReceiverIdentification that WithConfig writes.
        /// </summary>
        private const string FileName = "_10XRECEIVER_001.xml";

        /// <summary>A workbook whose two series are filled and valid.</summary>
        private static Workbook OpenFilled()
        {
            var wb = new Workbook().WithConfig();
            wb.Open();
            wb.Do("activate Time Series");
            // Column D holds series one; D17 and D112 are its first and last interval quantities,
            // and rows 17 to 112 give the 96 intervals counted in
            // SaveWritesTheMessageThatTheDtdAccepts.
            foreach (string command in new[] { "set D2 TS-1", "set D3 1", "set D4 A01", "set D5 8716867000016", "set D6 A01", "set D7 10YOUT", "set D8 10YIN",
                                               "set D9 10XOUTPARTY", "set D10 10XINPARTY", "set D13 MAW", "set D17 12.5", "set D112 3" })
                wb.Do(command);
            // The copy lands in column E with the quantities, as the 12.500 and 3.000 of series
            // two show; E2 is then set so the second series is named TS-2.
            wb.Do("click CopyTSBtn");
            wb.Do("set E2 TS-2");
            return wb;
        }

        [Fact]
        public void ValidateOnValidContentSaysSoAndLogs()
        {
            using (Workbook wb = OpenFilled())
            {
                // The validation message is the only dialog, so one press:OK answers it, and
                // Single checks that no other dialog opened.
                Result validate = wb.Do("click ValidateXMLBtn", "press:OK");
                Assert.Contains("Der Inhalt ist gültig.", validate.Shown.Single());
                // Printed cells are separated by tabs, so the tabs place the level Info in column
                // B and the text in column C.
                Assert.Contains("\tInfo\tDer Inhalt ist gültig.", wb.Print("Log", "A1:C5"));
            }
        }

        [Fact]
        public void ValidateCollectsTheErrorsAndLogsThem()
        {
            using (var wb = new Workbook().WithConfig())
            {
                wb.Open();
                // With no value, set clears B4 on the sheet that is active after opening; the
                // first expected error ties it to the header's document version.
                wb.Do("set B4");
                wb.Do("activate Time Series");
                Result few = wb.Do("click ValidateXMLBtn", "press:OK");
                string message = few.Shown.Single();
                Assert.Contains("Nachrichtenkopf: Die Dokumentversion fehlt.", message);
                Assert.Contains("Zeitreihe: Die Kennung der Auktionszeitreihe und die Version dürfen nicht leer sein.", message);
                Assert.Contains("TimeSeries . muss unterschiedliche, nicht leere In- und Out-Areas haben.", message);
                Assert.DoesNotContain("Hinweis: Es werden nur die letzten Fehler angezeigt.", message);
                // Column B of the log holds one Fehler row per error, three here.
                Assert.Equal(3, wb.Print("Log", "B1:B10").Split('\n').Count(l => l == "Fehler"));

                // 13 more series give 28 errors more: only the last ones are shown, with the note.
                wb.Do("activate Time Series");
                for (int i = 0; i < 13; i++) wb.Do("click AddTSBtn");
                string many = wb.Do("click ValidateXMLBtn", "press:OK").Shown.Single();
                Assert.Contains("Hinweis: Es werden nur die letzten Fehler angezeigt.", many);
                // The header error comes first, so the shortened list drops it and keeps the last
                // series errors.
                Assert.DoesNotContain("Nachrichtenkopf", many);
                // Splitting on both markers gives one piece more than there are matches, so Length
                // - 1 counts the error texts shown.
                Assert.Equal(8, many.Split(new[] { "TimeSeries .", "Zeitreihe: Die Kennung" }, System.StringSplitOptions.None).Length - 1);
            }
        }

        [Fact]
        public void ValidateReportsContentThatTheDtdRejects()
        {
            using (Workbook wb = OpenFilled())
            {
                // Time Series is still active from OpenFilled; A2 gets a value that the DTD
                // rejects, so the failure reported is the DTD one.
                wb.Do("set A2 Unknown");
                string message = wb.Do("click ValidateXMLBtn", "press:OK").Shown.Single();
                Assert.Contains("Das XML entspricht nicht der DTD.", message);
                Assert.Contains("\tFehler\tFehler bei der DTD-Validierung:", wb.Print("Log", "A1:C5"));
            }
        }

        [Fact]
        public void SaveWritesTheMessageThatTheDtdAccepts()
        {
            using (Workbook wb = OpenFilled())
            {
                string identification = wb.Print("Message Header", "B2").Trim();
                // press:Save answers the file dialog and press:OK the confirmation after it;
                // Shown[0] is the file dialog, offering the xml filter and the default name.
                Result save = wb.Do("click SaveXMLBtn", "press:Save", "press:OK");
                Assert.Contains("combos=xml (*.xml)," + identification + FileName, save.Shown[0]);
                string file = Path.Combine(wb.XmlFolder, identification + FileName);

                // Parse together with a resolver loads the external DTD, and any validation event
                // fails the test.
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, ValidationType = ValidationType.DTD, XmlResolver = new XmlUrlResolver() };
                settings.ValidationEventHandler += (o, e) => Assert.Fail(e.Message);
                // The saved file points at the DTD through a relative path, which is swapped for
                // the copy in the test folder so the resolver can find it.
                string text = File.ReadAllText(file).Replace("../eam_10/dtd/auctionmessage_xml.dtd", Path.Combine(Workbook.Folder, "auctionmessage_xml.dtd"));
                // Reading to the end is what runs the validation; the nodes themselves are not
                // used.
                using (XmlReader reader = XmlReader.Create(new StringReader(text), settings)) while (reader.Read()) { }

                XElement message = XDocument.Parse(text).Root;
                Assert.Equal(identification, (string)message.Element("DocumentIdentification").Attribute("v"));
                Assert.Equal("A01", (string)message.Element("SenderIdentification").Attribute("codingScheme"));
                Assert.Equal("10XRECEIVER", (string)message.Element("ReceiverIdentification").Attribute("v"));
                XElement[] series = message.Elements("AuctionTimeSeries").ToArray();
                Assert.Equal(new[] { "TS-1", "TS-2" }, series.Select(s => (string)s.Element("AuctionTimeSeriesIdentification").Attribute("v")));
                Assert.Equal("10YIN", (string)series[0].Element("InArea").Attribute("v"));
                Assert.Equal("10YOUT", (string)series[0].Element("OutArea").Attribute("v"));
                XElement period = series[1].Element("Period");
                Assert.Equal((string)message.Element("AuctionTimeInterval").Attribute("v"), (string)period.Element("TimeInterval").Attribute("v"));
                Assert.Equal("PT15M", (string)period.Element("Resolution").Attribute("v"));
                Assert.Equal(96, period.Elements("Interval").Count());
                Assert.Equal("12.500", (string)period.Elements("Interval").First().Element("Qty").Attribute("v"));
                Assert.Equal("3.000", (string)period.Elements("Interval").Last().Element("Qty").Attribute("v"));
                // D18 was never set, so the second interval is written with an empty Qty value
                // rather than left out.
                Assert.Equal("", (string)period.Elements("Interval").ElementAt(1).Element("Qty").Attribute("v"));
            }
        }

        [Fact]
        public void SaveOnInvalidContentWritesNothing()
        {
            using (var wb = new Workbook().WithConfig())
            {
                wb.Open();
                // Unfilled content fails validation before any file dialog opens, so one OK
                // answers the only message.
                Result save = wb.Do("click SaveXMLBtn", "press:OK");
                Assert.Contains("Der Inhalt ist ungültig und wurde nicht gespeichert.", save.Shown.Single());
                Assert.Empty(Directory.GetFiles(wb.XmlFolder));
            }
        }

        [Fact]
        public void SendMailsTheSavedFileToTheReceiver()
        {
            using (Workbook wb = OpenFilled())
            {
                string identification = wb.Print("Message Header", "B2").Trim();
                // Send saves first, so it takes the same Save and OK answers as SaveXMLBtn and
                // then mails the file it wrote.
                wb.Do("click SendXML", "press:Save", "press:OK");
                string mail = File.ReadAllText(wb.Outbox);
                Assert.Contains("To: receiver@example.org", mail);
                // The subject is the file name without its .xml extension.
                Assert.Contains("Subject: " + identification + FileName.Replace(".xml", ""), mail);
                Assert.Contains("Attachment: " + Path.Combine(wb.XmlFolder, identification + FileName), mail);
            }
        }

        [Fact]
        public void SendWithoutSavedFileSendsNoMail()
        {
            using (Workbook wb = OpenFilled())
            {
                // Cancelling the file dialog leaves nothing to send.
                wb.Do("click SendXML", "press:Cancel");
                // Clearing E2 empties the second series' identification, so the next send fails
                // validation and shows only a message.
                wb.Do("set E2");
                wb.Do("click SendXML", "press:OK");
                // Neither attempt writes a mail or a file.
                Assert.False(File.Exists(wb.Outbox));
                Assert.Empty(Directory.GetFiles(wb.XmlFolder));
            }
        }
    }
}
