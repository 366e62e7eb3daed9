// Stand-in for the VSTO runtime's loader and for the user at Excel's window: it loads a
// customization's host items and ribbons into an opened workbook and carries out typed commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;
using XL = Microsoft.Office.Interop.Excel;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    public sealed class CustomizationHost
    {
        private readonly XL.Workbook _workbook;
        private readonly List<HostItemBase> _hostItems = new List<HostItemBase>();
        private readonly List<RibbonBase> _ribbons = new List<RibbonBase>();

        private CustomizationHost(XL.Workbook workbook) { _workbook = workbook; }

        public IList<HostItemBase> HostItems { get { return _hostItems; } }
        public IList<RibbonBase> Ribbons { get { return _ribbons; } }

        /// <summary>
        /// Creates each StartupObject class in number order, bound to its sheet by code name, then
        /// the workbook's ribbons; initializes all, finishes the initialization of all (Startup),
        /// then raises each ribbon's Load.
        /// </summary>
        public static CustomizationHost Load(XL.Workbook workbook, Assembly customization)
        {
            var host = new CustomizationHost(workbook);
            var factory = new Factory(workbook);
            var types = customization.GetTypes()
                .Select(t => new { Type = t, Attribute = t.GetCustomAttribute<StartupObjectAttribute>() })
                .Where(x => x.Attribute != null).OrderBy(x => x.Attribute.Number);
            foreach (var x in types)
                host._hostItems.Add((HostItemBase)Activator.CreateInstance(x.Type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, new object[] { factory, null }, null));
            foreach (WorkbookBase book in host._hostItems.OfType<WorkbookBase>())
                host._ribbons.AddRange(book.RunCreateRibbonObjects().OfType<RibbonBase>());
            foreach (HostItemBase item in host._hostItems) item.RunInitialize();
            foreach (HostItemBase item in host._hostItems) item.RunFinishInitialization();
            foreach (RibbonBase ribbon in host._ribbons) ribbon.RaiseLoad();
            return host;
        }

        public void Quit()
        {
            foreach (HostItemBase item in _hostItems) item.RunShutdown();
            foreach (RibbonBase ribbon in _ribbons) ribbon.Dispose();
        }

        /// <summary>Carries out the commands, one a line, until quit or the end of input.</summary>
        public void Run(TextReader input, TextWriter output)
        {
            string line;
            while ((line = input.ReadLine()) != null)
            {
                if (line.Trim() == "quit") break;
                Execute(line, output);
            }
            Quit();
        }

        /// <summary>
        /// One user action: activate SHEET, select CELL, set CELL VALUE, click CONTROL, print RANGE.
        /// </summary>
        public void Execute(string line, TextWriter output)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 2);
            string argument = words.Length > 1 ? words[1].Trim() : "";
            XL.Worksheet active = (XL.Worksheet)_workbook.ActiveSheet;
            try
            {
                switch (words[0])
                {
                    case "": break;
                    case "activate":
                        XL.Worksheet sheet = _workbook.Sheets[argument];
                        if (sheet == null) throw new ArgumentException("no sheet " + argument);
                        sheet.Activate();
                        break;
                    case "select":
                        active.Range[argument].Select();
                        break;
                    case "set":
                        string[] cellAndValue = argument.Split(new[] { ' ' }, 2);
                        active.Range[cellAndValue[0]].Value = ParseValue(cellAndValue.Length > 1 ? cellAndValue[1] : null);
                        break;
                    case "click":
                        RibbonButton button = _ribbons.Select(r => r.FindButton(argument)).FirstOrDefault(b => b != null);
                        if (button == null) throw new ArgumentException("no control " + argument);
                        button.PerformClick();
                        break;
                    case "print":
                        XL.Range range = active.Range[argument];
                        // Printing reads each cell's Value, so a date typed through set comes back
                        // as a DateTime and is shown by Format in ISO form.
                        foreach (XL.Range row in range.Rows)
                            output.WriteLine(string.Join("\t", row.Cells.Cast<XL.Range>().Select(c => Format(c.Value))));
                        break;
                    default:
                        throw new ArgumentException("unknown command " + words[0]);
                }
            }
            catch (Exception ex)
            {
                output.WriteLine("error: " + ex.Message);
            }
        }

        private static object ParseValue(string text)
        {
            double number;
            DateTime date;
            if (string.IsNullOrEmpty(text)) return null;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
            if (DateTime.TryParseExact(text, new[] { "dd.MM.yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return date;
            return text;
        }

        private static string Format(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
