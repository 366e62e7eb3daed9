using System.IO;
using Xunit;

namespace SytaZa.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartAsksForBaseDataThenFillsTheSheets()
        {
            using (var wb = new Workbook())
            {
                Result start = wb.Open("text:xmlPathTB=" + wb.XmlFolder + "|text:dtdPathTextBox=" + Workbook.Folder +
                                       "|text:eicTB=10XDE-START|text:receiverEmailTB=a@example.org|press:Speichern");
                System.Console.WriteLine(string.Join("\n", start.Shown));
                Assert.Contains("<EIC>10XDE-START</EIC>", File.ReadAllText(wb.ConfigFile));

                string header = wb.Print("Message Header", "A2:B12");
                System.Console.WriteLine(header);
                string series = wb.Print("Time Series", "A2:D18");
                System.Console.WriteLine(series);
                System.Console.WriteLine(wb.Print("Log", "A1:C2"));
            }
        }
    }
}
