/*
 * Drives the base data dialog, which the LTRBaseDataBtn ribbon button opens, and then checks both
 * the per-user config file and the workbook cells. Each Do call sends a request followed by one
 * answer string per dialog, in the order the dialogs appear. Shown lists the dialog descriptions
 * in that same order, plus one for each describe step. The tests cover a valid save, invalid input
 * followed by Cancel, and a language switch. That switch relabels the dialog at once, but the
 * ribbon and the sheets change only after saving.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace SytaZa.Tests
{
    public class BaseDataTests
    {
        [Fact]
        public void SavedChangesReachTheConfigAndTheMessageHeader()
        {
            using (var wb = new Workbook().WithConfig())
            {
                wb.Open();
                // All the steps run in the one dialog, so Shown has a single entry. It was taken
                // before the steps ran, which is why it still lists the buttons.
                Result save = wb.Do("click LTRBaseDataBtn", "text:eicTB=10XDE-NEW|text:receiverEmailTB=new@example.org|press:Speichern");
                // When a config already exists the dialog offers Abbrechen, unlike the forced
                // first-start dialog in StartTests, which has only Speichern.
                Assert.Contains("buttons=Abbrechen,Speichern", save.Shown.Single());
                string config = File.ReadAllText(wb.ConfigFile);
                Assert.Contains("<EIC>10XDE-NEW</EIC>", config);
                Assert.Contains("<EmailReceiver>new@example.org</EmailReceiver>", config);
                Assert.Equal("10XDE-NEW", wb.Do("print B8").Output.Trim());
                // The document identification in B2 ends in "_LTR_" plus the EIC, so a new EIC has
                // to reach it at once.
                Assert.EndsWith("_LTR_10XDE-NEW", wb.Do("print B2").Output.Trim());
            }
        }

        [Fact]
        public void InvalidInputKeepsTheDialogOpenAndCancelSavesNothing()
        {
            using (var wb = new Workbook().WithConfig())
            {
                wb.Open();
                string before = File.ReadAllText(wb.ConfigFile);
                // Three answers are given, one per dialog in order: the base data dialog, the
                // warning box (OK), and the base data dialog again. That second appearance is
                // still open and is described before it is cancelled.
                Result invalid = wb.Do("click LTRBaseDataBtn",
                    "text:eicTB=10XDE-NEW|text:receiverEmailTB=not-an-address|text:xmlPathTB=/no/such/folder|press:Speichern",
                    "press:OK", "describe|press:Abbrechen");
                // Shown[0] is the first dialog and Shown[1] the warning. Shown[2] is the dialog
                // when it comes back, and Shown[3] is the explicit describe step.
                Assert.Contains("Bitte prüfen Sie die rot markierten Felder.", invalid.Shown[1]);
                Assert.Contains("red=receiverEmailTB,xmlPathTB", invalid.Shown[3]);
                Assert.Equal(before, File.ReadAllText(wb.ConfigFile));
                // B8 still holds the sender EIC from the prepared config, because Cancel wrote
                // nothing.
                Assert.Equal("10XDE-SENDER-1", wb.Do("print B8").Output.Trim());
            }
        }

        [Fact]
        public void LanguageChoiceChangesTheDialogAndAfterSaveTheWorkbook()
        {
            using (var wb = new Workbook().WithConfig())
            {
                wb.Open();
                wb.Do("activate Time Series");
                // A second series is added first, so that the header row has two cells (D16:E16)
                // to relabel.
                wb.Do("click AddTSBtn");
                Result english = wb.Do("click LTRBaseDataBtn", "select:languageDDBox=English|describe|press:Speichern");
                // Right after choosing English, the labels are English but the buttons still read
                // Abbrechen and Speichern. The buttons change only when the dialog is reopened
                // after the save.
                Assert.Contains("Basic data configuration | buttons=Abbrechen,Speichern,...,... | red= | labels=Out areas,In areas,Receiver e-mail", english.Shown[1]);
                Assert.Contains("<Language>English</Language>", File.ReadAllText(wb.ConfigFile));
                Assert.Equal("Add time series", wb.Label("AddTSBtn"));
                Assert.Equal("quantity\tquantity", wb.Do("print D16:E16").Output.Trim());
                Assert.Contains("Do you want to delete the last time series?", wb.Do("click DeleteTSBtn", "press:No").Shown.Single());

                // The buttons are now English, so the dialog is saved with "Save". The describe
                // output shows the labels already back in German.
                Result german = wb.Do("click LTRBaseDataBtn", "select:languageDDBox=Deutsch|describe|press:Save");
                Assert.Contains("Basisdaten Konfiguration | buttons=Cancel,Save,...,... | red= | labels=Out-Areas,In-Areas,Empfänger-E-Mail", german.Shown[1]);
                Assert.Equal("Menge\tMenge", wb.Do("print D16:E16").Output.Trim());
                Assert.Equal("Zeitreihe hinzufügen", wb.Label("AddTSBtn"));
            }
        }
    }
}
