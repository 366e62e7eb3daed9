/*
 * Drives a workbook that runs in a separate WorkbookRunner process under mono, with one process
 * and one temporary home folder for each Workbook. A request goes out as one tab-separated line on
 * standard input. The reply is read line by line until an end marker, and dialog texts are kept
 * apart from plain output in a Result. WithConfig writes the per-user configuration under the
 * folder passed as XDG_CONFIG_HOME, and the outbox path is passed through MAPI32_OUTBOX so tests
 * can read the mail file. Dispose kills the process and removes the whole home folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SytaZa.Tests
{
    /// <summary>
    /// Reply to one request: Output gathers the plain lines, each ending in "\n", and Shown holds
    /// the text of each dialog the action opened, in order.
    /// </summary>
    public class Result
    {
        public string Output = "";
        public List<string> Shown = new List<string>();
    }

    /// <summary>
    /// One workbook, opened by WorkbookRunner as the example opens it, with a per-user folder of
    /// its own. Each action gives the answers to the dialogs it opens (see WorkbookRunner).
    /// </summary>
    public sealed class Workbook : IDisposable
    {
        /// <summary>
        /// Format "N" gives 32 hex digits without hyphens, so each Workbook gets a fresh folder;
        /// the folder is created only when the constructor creates the xml subfolder.
        /// </summary>
        public readonly string Home = Path.Combine(Path.GetTempPath(), "sytaza-" + Guid.NewGuid().ToString("N"));
        public readonly string XmlFolder;
        public readonly string ConfigFile;
        public readonly string Outbox;
        private readonly Process _runner;

        public static string Folder { get { return Path.GetDirectoryName(new Uri(typeof(Workbook).Assembly.CodeBase).LocalPath); } }

        public Workbook()
        {
            XmlFolder = Directory.CreateDirectory(Path.Combine(Home, "xml")).FullName;
            // Lies under Home/config, the same folder the runner gets as XDG_CONFIG_HOME below;
            // only the path is set here, and WithConfig writes the file.
            ConfigFile = Path.Combine(Home, "config", "Microsoft", "Templates", "LTR_Xml_Converter", "LTR_Xml_Converter.config");
            Outbox = Path.Combine(Home, "outbox.txt");
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, "WorkbookRunner.exe") + "\"")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = Folder
            };
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(Home, "config");
            start.EnvironmentVariables["MAPI32_OUTBOX"] = Outbox;
            // Standard input and output stay redirected for the whole life of the object; Request
            // is what writes to and reads from them.
            _runner = Process.Start(start);
        }

        /// <summary>A per-user configuration with both folders valid, so the start shows no dialog.</summary>
        public Workbook WithConfig(string language = "Deutsch", string eic = "10XDE-SENDER-1")
        {
            // Creates the config/Microsoft/Templates/LTR_Xml_Converter chain first, because
            // WriteAllText does not create folders.
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
            File.WriteAllText(ConfigFile, "<configuration><Language>" + language + "</Language><EmailReceiver>receiver@example.org</EmailReceiver><DTDPath>" +
                Folder + "</DTDPath><XMLPath>" + XmlFolder + "</XMLPath><EIC>" + eic + "</EIC><ReceiverIdentification>10XRECEIVER" +
                "</ReceiverIdentification><OutArea>OUT</OutArea><InArea>IN</InArea></configuration>");
            // Returning this lets the call chain onto the constructor, as in new
            // Workbook().WithConfig().
            return this;
        }

        public Result Open(params string[] answers) { return Request("open", "", answers); }
        public Result OpenWithTwoSeries() { return Request("open", "two series"); }
        public Result Do(string command, params string[] answers) { return Request("do", command, answers); }
        /// <summary>
        /// Sends two requests, activating the sheet and then printing the range; only the Output of
        /// the second reply is returned.
        /// </summary>
        public string Print(string sheet, string range) { Do("activate " + sheet); return Do("print " + range).Output; }
        /// <summary>
        /// bool.Parse throws unless the trimmed reply reads True or False, in any case.
        /// </summary>
        public bool Enabled(string button) { return bool.Parse(Request("enabled", button).Output.Trim()); }
        public string Label(string button) { return Request("label", button).Output.Trim(); }
        public string Visibility(string sheet) { return Request("visibility", sheet).Output.Trim(); }
        public int NumTIRows { get { return int.Parse(Request("numtirows", "").Output.Trim()); } }

        private Result Request(string verb, string argument, params string[] answers)
        {
            // Without answers the line ends after the argument, with no trailing tab; for example,
            // Do("set E2") sends "do", a tab, then "set E2".
            _runner.StandardInput.WriteLine(verb + "\t" + argument + (answers.Length > 0 ? "\t" + string.Join("\t", answers) : ""));
            var result = new Result();
            Task<string> reading;
            while ((reading = _runner.StandardOutput.ReadLineAsync()).Wait(TimeSpan.FromSeconds(60)) && reading.Result != null && reading.Result != "\u0001end")
            {
                string line = reading.Result;
                // An error line from the runner fails the test at once, with that line as the
                // message.
                Assert.False(line.StartsWith("\u0001error"), line);
                if (line.StartsWith("\u0001shown ")) result.Shown.Add(line.Substring(7));
                else result.Output += line + "\n";
            }
            // Only a loop ended by the marker passes; a timeout leaves the task incomplete and a
            // closed stream gives null, and both fail with a message naming the request.
            Assert.True(reading.IsCompleted && reading.Result == "\u0001end", "The workbook did not answer " + verb + " " + argument);
            return result;
        }

        public void Dispose()
        {
            if (!_runner.HasExited) _runner.Kill();
            // The recursive delete also removes the xml folder, the config file and the outbox, so
            // no test sees another test's files.
            Directory.Delete(Home, true);
        }
    }
}
