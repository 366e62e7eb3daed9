/*
 * Runs one workbook under the customization and answers line-based requests from standard input,
 * writing the results to standard output. Each request is split into verb, argument and dialog
 * answers. Answering starts a Windows Forms timer that feeds the queued answers to dialogs, one
 * per newly shown form, while Handle runs the verb. After each request the output, the dialog
 * descriptions and an end marker are written, even when the request failed. The state shared
 * between a request and its timer ticks is the answer queue, the description list and the last
 * answered form. Answering resets all three for each request.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Excel = Microsoft.Office.Interop.Excel;

namespace SytaZa.Tests
{
    /// <summary>
    /// Test helper: one workbook as the example opens it, in a process of its own (Globals are
    /// write-once). Reads requests, one a line, tab-separated: a verb, its argument, then the
    /// answers to the dialogs that the request opens, each "step|step" with the steps
    /// "press:TEXT", "text:CONTROL=VALUE", "select:CONTROL=ITEM", "date:yyyy-MM-dd", "describe".
    /// Answers: output lines, "\u0001shown DESCRIPTION" for each dialog, then "\u0001end".
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// This is set by the "open" verb. The other verbs use it and fail with an error line if no
        /// workbook has been opened.
        /// </summary>
        private static CustomizationHost _host;
        private static readonly Queue<string> _answers = new Queue<string>();
        private static readonly List<string> _shown = new List<string>();
        /// <summary>
        /// This is the form that was last given an answer. It keeps later ticks from answering the
        /// same form again while its answer is still pending. A form can be answered again once
        /// another form was answered in between, as when a dialog comes back after a warning.
        /// </summary>
        private static Form _lastAnswered;

        [STAThread]
        public static void Main()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] request = line.Split('\t');
                var output = new StringWriter();
                try
                {
                    Answering(request.Skip(2), () => Handle(request[0], request.Length > 1 ? request[1] : "", output));
                }
                catch (Exception ex)
                {
                    // The exception text is folded onto one line, so that the line-based protocol
                    // still ends with the end marker.
                    output.WriteLine("\u0001error " + ex.ToString().Replace('\n', ' '));
                }
                // Carriage returns are removed, so that the reader sees "\n" line ends only.
                Console.Write(output.ToString().Replace("\r", ""));
                foreach (string shown in _shown) Console.WriteLine("\u0001shown " + shown.Replace('\n', ' '));
                Console.WriteLine("\u0001end");
            }
        }

        private static void Handle(string verb, string argument, TextWriter output)
        {
            switch (verb)
            {
                case "open":
                    Excel.Workbook workbook = new Excel.Application().Workbooks.Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QUASANIX LTR XML Converter.xltx"));
                    // The template is prepared before the customization loads, so the two named
                    // series columns look like a saved document.
                    if (argument == "two series")
                    {
                        Excel.Worksheet sheet = workbook.Sheets["Time Series"];
                        ((Excel.Worksheet)workbook.Sheets["Message Header"]).Range["B12"].Value = new DateTime(2026, 6, 1);
                        workbook.Names.Add("_ITS__0", sheet.Range["D1:D116"]);
                        workbook.Names.Add("_ITS__1", sheet.Range["E1:E116"]);
                        sheet.Range["D16:E16"].Value = "Menge";
                        sheet.Range["D17"].Value = 1.5;
                        sheet.Range["E17"].Value = 2.5;
                    }
                    _host = CustomizationHost.Load(workbook, typeof(ThisWorkbook).Assembly);
                    break;
                case "do": _host.Execute(argument, output); break;
                case "enabled": output.WriteLine(FindButton(argument).Enabled); break;
                case "label": output.WriteLine(FindButton(argument).Label); break;
                case "numtirows": output.WriteLine(_host.HostItems.OfType<Tabelle2>().Single().TSSConstruction.NumTIRows); break;
                // This assumes the workbook host item comes first in HostItems.
                case "visibility": output.WriteLine(((Excel.Worksheet)((WorkbookBase)_host.HostItems[0]).Sheets[argument]).Visible); break;
            }
        }

        /// <summary>
        /// Single throws unless exactly one ribbon was loaded. A button that is not found gives
        /// null, which fails on use.
        /// </summary>
        private static RibbonButton FindButton(string name) { return _host.Ribbons.Single().FindButton(name); }

        private static void Answering(IEnumerable<string> answers, Action action)
        {
            _shown.Clear();
            _answers.Clear();
            _lastAnswered = null;
            foreach (string answer in answers) _answers.Enqueue(answer);
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking inside a modal
            // dialog's message loop. That is how dialogs opened by ShowDialog during the action
            // still get answered.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => AnswerTopForm();
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            // Unused answers mean that fewer dialogs appeared than expected. The request then
            // reports an error line.
            if (_answers.Count > 0) throw new InvalidOperationException("Dialogs not shown for: " + string.Join(", ", _answers));
        }

        private static void AnswerTopForm()
        {
            // The last visible open form is taken to be the topmost one.
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (form == null || form == _lastAnswered || _answers.Count == 0) return;
            _lastAnswered = form;
            _shown.Add(Describe(form));
            // Later, not inside this tick: a dialog that the steps open needs the timer again.
            string answer = _answers.Dequeue();
            form.BeginInvoke((Action)(() => Answer(form, answer)));
        }

        private static void Answer(Form form, string answer)
        {
            foreach (string step in answer.Split('|'))
            {
                string[] parts = step.Split(new[] { ':' }, 2);
                string[] nameValue = parts.Length > 1 ? parts[1].Split(new[] { '=' }, 2) : null;
                switch (parts[0])
                {
                    // The first visible button with exactly that text is pressed. First throws if
                    // there is none.
                    case "press": Controls(form).OfType<Button>().First(b => b.Text == parts[1] && b.Visible).PerformClick(); break;
                    case "text": Controls(form).First(c => c.Name == nameValue[0]).Text = nameValue[1]; break;
                    case "select": ((ComboBox)Controls(form).First(c => c.Name == nameValue[0])).SelectedItem = nameValue[1]; break;
                    // A date step needs exactly one DateTimePicker in the form. DateTime.Parse
                    // reads the value in the current culture.
                    case "date": Controls(form).OfType<DateTimePicker>().Single().Value = DateTime.Parse(parts[1]); break;
                    case "describe": _shown.Add(Describe(form)); break;
                }
            }
        }

        /// <summary>Caption, message, visible buttons, red boxes, labels and combo boxes of a form.</summary>
        private static string Describe(Form form)
        {
            // A form whose type declares a private instance field msgbox_text contributes its
            // value as the message. For any other form GetField gives null and that part is left
            // out.
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            var parts = new List<string> { form.Text };
            if (message != null) parts.Add((string)message.GetValue(form));
            parts.Add("buttons=" + string.Join(",", Controls(form).OfType<Button>().Where(b => b.Visible).Select(b => b.Text)));
            // The colours are compared by ARGB value, because Color equality also compares whether
            // the colour is named.
            parts.Add("red=" + string.Join(",", Controls(form).OfType<TextBox>().Where(t => t.BackColor.ToArgb() == Color.Red.ToArgb()).Select(t => t.Name)));
            parts.Add("labels=" + string.Join(",", Controls(form).OfType<Label>().Select(l => l.Text)));
            parts.Add("combos=" + string.Join(",", Controls(form).OfType<ComboBox>().Select(c => c.Text)));
            return string.Join(" | ", parts);
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            // Controls are walked depth first, each one before its children, so nested buttons and
            // boxes are found as well.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }
    }
}
