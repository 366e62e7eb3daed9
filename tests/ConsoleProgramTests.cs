/*
 * Runs the two console programs as child processes under mono, each in a fresh temporary folder
 * that stands for the install folder and for the per-user config home. Run passes optional
 * standard input, closes it, waits up to a minute and returns the exited process. The installer
 * test then reads the template's custom document properties, the config file and the written
 * VBScript. The delete test runs the config remover twice, once with a config file present and
 * once with it gone.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;

namespace SytaZa.Tests
{
    /// <summary>001 and 003 run as users run them: as child processes under mono.</summary>
    public class ConsoleProgramTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder, and
        /// Dispose deletes it.
        /// </summary>
        private readonly string _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sytaza-" + Guid.NewGuid().ToString("N"))).FullName;

        private static Process Run(string exe, string arguments, string home, string input = null)
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Workbook.Folder, exe) + "\" " + arguments)
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
            };
            // Under mono the per-user application data folder follows XDG_CONFIG_HOME. That puts
            // the config the programs look for under <folder>/config.
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(home, "config");
            Process process = Process.Start(start);
            if (input != null) process.StandardInput.Write(input);
            // Closing the input means that a program waiting for a key reads end of input and does
            // not hang. A program still running after 60 seconds fails the assert.
            process.StandardInput.Close();
            Assert.True(process.WaitForExit(60000));
            return process;
        }

        [Fact]
        public void InstallerAttachesTheCustomizationAndWritesTheInstallFolder()
        {
            string template = Path.Combine(_folder, "QUASANIX LTR XML Converter.xltx");
            File.Copy(Path.Combine(Workbook.Folder, "QUASANIX LTR XML Converter.xltx"), template);
            File.Copy(Path.Combine(Workbook.Folder, "LTR_Xml_Converter.config"), Path.Combine(_folder, "LTR_Xml_Converter.config"));

            for (int run = 0; run < 2; run++)
            {
                // The folder is wrapped in spaces inside the quotes, so the installer must trim
                // the value to find it.
                Process process = Run("SetExcelDokumentProperties.exe", "\"/installDirectory: " + _folder + " \" /createMaintenanceCustomAction", _folder);
                Assert.Equal(0, process.ExitCode);
            }

            string properties;
            // An .xltx file is a zip package, and its custom document properties are stored in
            // docProps/custom.xml.
            using (ZipArchive zip = ZipFile.OpenRead(template))
            using (var reader = new StreamReader(zip.GetEntry("docProps/custom.xml").Open()))
                properties = reader.ReadToEnd();
            // A second run replaces the customization rather than adding it twice.
            Assert.Single(properties.Split(new[] { "_AssemblyLocation" }, StringSplitOptions.None), s => s.Contains(Path.Combine(_folder, "SytaZa.dll")));
            Assert.Contains("a8eddfa0-66a4-4c4c-a6f5-00b1141bd0c3", properties);
            Assert.Contains(new Uri(Path.Combine(_folder, "SytaZa.vsto")).ToString(), properties);
            Assert.Contains("<DTDPath>" + _folder + "</DTDPath>", File.ReadAllText(Path.Combine(_folder, "LTR_Xml_Converter.config")));
            // The script is read as UTF-16. In VBScript a quote inside a string literal is written
            // doubled, which gives the "" around the folder.
            Assert.Contains(" /installDirectory:\"\" " + _folder + " \"\"", File.ReadAllText(Path.Combine(_folder, "MaintenanceCustomAction.vbs"), Encoding.Unicode));
        }

        [Fact]
        public void InstallerWithoutInstallFolderFails()
        {
            Assert.NotEqual(0, Run("SetExcelDokumentProperties.exe", "", _folder).ExitCode);
            // Both no arguments at all and an install directory that is blank after trimming must
            // end with a non-zero exit code.
            Assert.NotEqual(0, Run("SetExcelDokumentProperties.exe", "\"/installDirectory: \"", _folder).ExitCode);
        }

        [Fact]
        public void DeleteConfigDeletesThePerUserFileOrSaysItWasNotThere()
        {
            string config = Path.Combine(_folder, "config", "Microsoft", "Templates", "LTR_Xml_Converter", "LTR_Xml_Converter.config");
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            File.WriteAllText(config, "<configuration/>");

            // The newline answers the "press any key" prompt, so the process can exit.
            Process deleted = Run("GalriVo.exe", "", _folder, "\n");
            Assert.False(File.Exists(config));
            Assert.StartsWith("Die LTR Xml Converter Konfigurations-Datei wurde erfolgreich gelöscht.", deleted.StandardOutput.ReadToEnd());

            Process absent = Run("GalriVo.exe", "", _folder, "\n");
            string output = absent.StandardOutput.ReadToEnd();
            Assert.Contains("nicht vorhanden", output);
            Assert.Contains("Drücken Sie eine beliebige Taste", output);
            // A config file that is already missing is not an error: the program still exits with
            // 0.
            Assert.Equal(0, absent.ExitCode);
        }

        public void Dispose() { Directory.Delete(_folder, true); }
    }
}
