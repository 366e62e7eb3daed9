/*
 * Declares the Log sheet, marked as a VSTO startup object and demanding FullTrust, which registers
 * itself in Globals.Log and enables visual styles during Initialize. FinishInitialization wires
 * the empty Startup and Shutdown handlers and then raises OnStartup, and the data binding step
 * brackets nothing between BeginInit and EndInit.
 */
using System;
using Microsoft.Office.Tools.Excel;

namespace SytaZa
{
    /// <summary>
    /// The "Log" sheet; Logger writes its entries there.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObject(3)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class Log : WorksheetBase
    {
        private void Tabelle3_Startup(object sender, System.EventArgs e)
        {}

        private void Tabelle3_Shutdown(object sender, System.EventArgs e)
        {}

        #region Vom VSTO-Designer generierter Code

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(Tabelle3_Startup);
            this.Shutdown += new System.EventHandler(Tabelle3_Shutdown);
        }

        #endregion

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Log(Factory factory, IServiceProvider serviceProvider) :
            base(factory, serviceProvider, "Log", "Log")
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize()
        {
            base.Initialize();
            // Publishes this instance through Globals.Log so other code reaches the sheet.
            Globals.Log = this;
            // Windows Forms controls shown afterwards are drawn with the system theme.
            System.Windows.Forms.Application.EnableVisualStyles();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            // Wiring has to come first: if OnStartup ran before it, Tabelle3_Startup would miss
            // the Startup event.
            this.InternalStartup();
            this.OnStartup();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings()
        {
            this.BeginInit();
            this.EndInit();
        }
    }
}
