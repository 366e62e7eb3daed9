// The host's part, as Excel does it: opens the workbook template beside this program, loads the
// SytaZa customization into it, then carries out the user's typed commands from standard input.
using System;
using System.IO;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Excel = Microsoft.Office.Interop.Excel;

namespace OpenWorkbook
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            Excel.Workbook workbook = new Excel.Application().Workbooks.Open(Path.Combine(folder, "QUASANIX LTR XML Converter.xltx"));
            CustomizationHost host = CustomizationHost.Load(workbook, typeof(SytaZa.ThisWorkbook).Assembly);
            host.Run(Console.In, Console.Out);
        }
    }
}
