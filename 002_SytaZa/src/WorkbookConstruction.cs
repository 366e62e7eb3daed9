/*
 * Decides once, at construction, whether the workbook is an initial document by scanning its
 * defined names, and passes validation and XML saving to a new LTRContentToXml instance for each
 * call.
 */
using System;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

namespace SytaZa
{
    /// <summary>
    /// Handles some initial steps on document construction and forwards validation and saving
    /// of the LTR content to Xml.
    /// </summary>
    public class WorkbookConstruction
    {
        private bool _isInitialDocument;

        public bool IsInitialDocument
        {
            get { return _isInitialDocument; }
        }

        public WorkbookConstruction()
        {
            // Computed only here, so names added or removed later do not change IsInitialDocument.
            _isInitialDocument = IsInitialWorkbook();
        }
        
        private bool IsInitialWorkbook()
        {
            ThisWorkbook book = Globals.ThisWorkbook;
            Excel.Names names = book.Names;
            int count = names.Count;
            bool isInitialDoc = false;
            // Excel's Names collection is 1-based, so the loop runs from 1 to Count inclusive.
            for (int i = 1; i <= count; i++)
            {
                Excel.Name name = names.Item(i, Type.Missing, Type.Missing);
                if (name.Name.StartsWith("_ITS_"))
                {
                    isInitialDoc = true;
                    break;
                }
            }
            // The workbook counts as initial only when none of its names starts with the _ITS_
            // prefix.
            return !isInitialDoc;
        }

        public void ValidateLTRToXml()
        {
            LTRContentToXml contenttoXmlValidation = new LTRContentToXml();
            contenttoXmlValidation.ValidateLTRToXml();
        }

        public string SaveLTRToXml()
        {
            LTRContentToXml contenttoXmlValidation = new LTRContentToXml();
            return contenttoXmlValidation.SaveLTRToXml();
        }
    }
}
