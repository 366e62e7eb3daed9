namespace SytaZa {
    internal sealed partial class Globals {
        private static Log _Log;
        private static Hilfe _Hilfe;
        private static Manual _Manual;
        private static MessageHeader _MessageHeader;
        private static Tabelle2 _Tabelle2;
        private static ThisWorkbook _ThisWorkbook;
        private static Microsoft.Office.Tools.Excel.Factory _factory;
        private static ThisRibbonCollection _ThisRibbonCollection;
    }
}
