using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SytaZa.Tests
{
    [Serializable]
    public class Result
    {
        public string Output = "";
        public List<string> Shown = new List<string>();
        public string Value(int row, int column) { return Output.Split('\n')[row - 1].TrimEnd('\r').Split('\t')[column - 1]; }
    }

    /// <summary>
    /// One workbook as the example opens it, in an AppDomain of its own (Globals are write-once),
    /// with a per-user folder of its own. Dialogs are answered by steps given with each action:
    /// "press:TEXT", "text:CONTROL=VALUE", "select:CONTROL=ITEM", "date:yyyy-MM-dd".
    /// </summary>
    public sealed class Workbook : IDisposable
    {
        public readonly string Home = Path.Combine(Path.GetTempPath(), "sytaza-" + Guid.NewGuid().ToString("N"));
        public readonly string XmlFolder;
        public readonly string ConfigFile;
        private readonly AppDomain _domain;
        private readonly WorkbookInDomain _workbook;

        public static string Folder { get { return Path.GetDirectoryName(new Uri(typeof(Workbook).Assembly.CodeBase).LocalPath); } }

        public Workbook()
        {
            XmlFolder = Directory.CreateDirectory(Path.Combine(Home, "xml")).FullName;
            ConfigFile = Path.Combine(Home, "config", "Microsoft", "Templates", "LTR_Xml_Converter", "LTR_Xml_Converter.config");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Environment.SetEnvironmentVariable("MAPI32_OUTBOX", Path.Combine(Home, "outbox.txt"));
            _domain = AppDomain.CreateDomain(Home, null, new AppDomainSetup { ApplicationBase = Folder });
            _workbook = (WorkbookInDomain)_domain.CreateInstanceAndUnwrap(typeof(WorkbookInDomain).Assembly.FullName, typeof(WorkbookInDomain).FullName);
        }

        /// <summary>A per-user configuration with both folders valid, so the start shows no dialog.</summary>
        public Workbook WithConfig(string language = "Deutsch", string eic = "10XDE-SENDER-1", string email = "receiver@example.org")
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
            File.WriteAllText(ConfigFile, "<configuration><Language>" + language + "</Language><EmailReceiver>" + email +
                "</EmailReceiver><DTDPath>" + Folder + "</DTDPath><XMLPath>" + XmlFolder + "</XMLPath><EIC>" + eic +
                "</EIC><ReceiverIdentification>10XRECEIVER</ReceiverIdentification><OutArea>OUT</OutArea><InArea>IN</InArea></configuration>");
            return this;
        }

        public Result Open(params string[] answers) { return _workbook.Open(false, answers); }
        public Result OpenWithTwoSeries() { return _workbook.Open(true, new string[0]); }
        public Result Do(string command, params string[] answers) { return _workbook.Do(command, answers); }
        public string Print(string sheet, string range) { Do("activate " + sheet); return Do("print " + range).Output; }
        public bool Enabled(string button) { return _workbook.Enabled(button); }
        public int NumTIRows { get { return _workbook.NumTIRows(); } }
        public string Label(string button) { return _workbook.Label(button); }

        public void Dispose()
        {
            AppDomain.Unload(_domain);
            Directory.Delete(Home, true);
        }
    }

    public class WorkbookInDomain : MarshalByRefObject
    {
        private CustomizationHost _host;
        private readonly Queue<string> _answers = new Queue<string>();
        private Result _result;
        private Form _lastAnswered;

        public Result Open(bool twoSeries, string[] answers)
        {
            Excel.Workbook workbook = new Excel.Application().Workbooks.Open(Path.Combine(Workbook.Folder, "QUASANIX LTR XML Converter.xltx"));
            if (twoSeries)
            {
                Excel.Worksheet sheet = workbook.Sheets["Time Series"];
                Excel.Worksheet header = workbook.Sheets["Message Header"];
                header.Range["B12"].Value = new DateTime(2026, 6, 1);
                workbook.Names.Add("_ITS__0", sheet.Range["D1:D116"]);
                workbook.Names.Add("_ITS__1", sheet.Range["E1:E116"]);
                sheet.Range["D16:E16"].Value = "Menge";
                sheet.Range["D17"].Value = 1.5;
                sheet.Range["E17"].Value = 2.5;
            }
            return Answering(answers, () => _host = CustomizationHost.Load(workbook, typeof(ThisWorkbook).Assembly));
        }

        public Result Do(string command, string[] answers)
        {
            var output = new StringWriter();
            Result result = Answering(answers, () => _host.Execute(command, output));
            result.Output = output.ToString();
            return result;
        }

        public bool Enabled(string button) { return FindButton(button).Enabled; }
        public string Label(string button) { return FindButton(button).Label; }
        public int NumTIRows() { return _host.HostItems.OfType<Tabelle2>().Single().TSSConstruction.NumTIRows; }
        private RibbonButton FindButton(string name) { return _host.Ribbons.Single().FindButton(name); }

        private Result Answering(string[] answers, Action action)
        {
            _result = new Result();
            foreach (string answer in answers) _answers.Enqueue(answer);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => AnswerTopForm();
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.True(_answers.Count == 0, "Dialogs not shown: " + string.Join(", ", _answers));
            return _result;
        }

        private void AnswerTopForm()
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (form == null || form == _lastAnswered || _answers.Count == 0) return;
            _lastAnswered = form;
            _result.Shown.Add(Describe(form));
            foreach (string step in _answers.Dequeue().Split('|'))
            {
                string[] parts = step.Split(new[] { ':' }, 2);
                string[] nameValue = parts[1].Split(new[] { '=' }, 2);
                switch (parts[0])
                {
                    case "press": Controls(form).OfType<Button>().First(b => b.Text == parts[1] && b.Visible).PerformClick(); break;
                    case "text": Controls(form).First(c => c.Name == nameValue[0]).Text = nameValue[1]; break;
                    case "select": ((ComboBox)Controls(form).First(c => c.Name == nameValue[0])).SelectedItem = nameValue[1]; break;
                    case "date": Controls(form).OfType<DateTimePicker>().Single().Value = DateTime.Parse(parts[1]); break;
                }
            }
        }

        /// <summary>Caption, message, visible buttons, red boxes and the file name box of a form.</summary>
        private static string Describe(Form form)
        {
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            var parts = new List<string> { form.Text };
            if (message != null) parts.Add((string)message.GetValue(form));
            parts.Add("buttons=" + string.Join(",", Controls(form).OfType<Button>().Where(b => b.Visible).Select(b => b.Text)));
            parts.Add("red=" + string.Join(",", Controls(form).OfType<TextBox>().Where(t => t.BackColor.ToArgb() == Color.Red.ToArgb()).Select(t => t.Name)));
            parts.Add("labels=" + string.Join(",", Controls(form).OfType<Label>().Select(l => l.Text)));
            parts.Add("file=" + string.Join(",", Controls(form).OfType<ComboBox>().Select(c => c.Text)));
            return string.Join(" | ", parts);
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }
    }
}
