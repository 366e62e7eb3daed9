/*
 * Holds process-wide static references to the workbook, its sheets (Log, Hilfe, Manual,
 * MessageHeader, Tabelle2), the Office tools factory and the ribbon collection. Each settable
 * property is write-once: a value is stored only while its backing field is still null, and any
 * later assignment throws NotSupportedException. Assigning null leaves the field null, so a real
 * value can still be assigned afterwards. Ribbons is built lazily from the factory, so Factory
 * must be assigned before Ribbons is first read.
 */
using System;
using Microsoft.Office.Tools.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
namespace SytaZa {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0"), 
     global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed partial class Globals {
        internal static Log Log {
            get {
                return _Log;
            }
            set {
                // Write-once guard, repeated in every setter below: the first non-null value is
                // kept for the life of the process and a second assignment throws instead of
                // replacing it.
                if ((_Log == null)) {
                    _Log = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        internal static Hilfe Hilfe {
            get {
                return _Hilfe;
            }
            set {
                if ((_Hilfe == null)) {
                    _Hilfe = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        internal static Manual Manual {
            get {
                return _Manual;
            }
            set {
                if ((_Manual == null)) {
                    _Manual = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        internal static MessageHeader MessageHeader {
            get {
                return _MessageHeader;
            }
            set {
                if ((_MessageHeader == null)) {
                    _MessageHeader = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        internal static Tabelle2 Tabelle2 {
            get {
                return _Tabelle2;
            }
            set {
                if ((_Tabelle2 == null)) {
                    _Tabelle2 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        /// <summary>
        /// Private constructor, so the class only serves as a holder for its static members and
        /// cannot be instantiated.
        /// </summary>
        private Globals() {
        }
        internal static ThisWorkbook ThisWorkbook {
            get {
                return _ThisWorkbook;
            }
            set {
                if ((_ThisWorkbook == null)) {
                    _ThisWorkbook = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        /// <summary>
        /// Must be set before Ribbons is read, because the ribbon collection is created from this
        /// factory.
        /// </summary>
        internal static Microsoft.Office.Tools.Excel.Factory Factory {
            get {
                return _factory;
            }
            set {
                if ((_factory == null)) {
                    _factory = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        internal static ThisRibbonCollection Ribbons 
        {
            get
            {
                // Created on first access and reused afterwards; if _factory is still null here,
                // calling GetRibbonFactory throws a NullReferenceException.
                if (_ThisRibbonCollection == null)
                {
                    _ThisRibbonCollection = new ThisRibbonCollection(_factory.GetRibbonFactory());
                }
                return _ThisRibbonCollection;
            }
        }
    }
}
