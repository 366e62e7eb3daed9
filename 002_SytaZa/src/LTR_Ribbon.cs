using System;
using System.Reflection;
using System.Windows.Forms;

using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

using SytaZa.Forms;

namespace SytaZa
{
    /// <summary>
    /// Ribbon for LTR addin
    /// </summary>
    public partial class LTR_Ribbon : RibbonBase
    {
        #region Fields (5) 

        /// <summary>
        /// Holds the Add/Copy/Delete enabled states while a sheet other than "Time Series" is
        /// active, so they can be restored when that sheet is activated again.
        /// </summary>
        private ButtonStatusContainer _buttonStatusContainer;
        private TSSheetConstruction _tSSConstruction;
        private WorkbookConstruction _wBConstruction;

        private System.ComponentModel.IContainer components;
        internal RibbonGroup GroupTimeSeries;
        internal RibbonButton AddTSBtn;
        internal RibbonButton CopyTSBtn;
        internal RibbonButton DeleteTSBtn;
        internal RibbonGroup GroupXML;
        internal RibbonButton ValidateXMLBtn;
        internal RibbonButton SaveXMLBtn;
        internal RibbonButton SendXML;
        internal RibbonGroup GroupSettings;
        internal RibbonButton LTRBaseDataBtn;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// ctor of <see cref="LTR_Ribbon"/>
        /// </summary>
        public LTR_Ribbon() : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// Control of TS in a worksheet
        /// </summary>
        public TSSheetConstruction TSSConstruction
        {
            get { return _tSSConstruction; }
            set { _tSSConstruction = value; }
        }

        /// <summary>
        /// Control of workbook related LTR and TS
        /// </summary>
        public WorkbookConstruction WBConstruction
        {
            get { return _wBConstruction; }
            set { _wBConstruction = value; }
        }

        #endregion Properties 

        #region Ribbon Events (7) 

        /// <summary>
        /// Eventhandler bound to Load of the ribbon
        /// - notes the button states for the active sheet
        /// - follows the activation of the workbook's sheets
        /// - sets localized labels
        /// </summary>
        private void LTR_Ribbon_Load(object sender, RibbonUIEventArgs e)
        {
            Excel.Worksheet activeSheet = Globals.ThisWorkbook.ActiveSheet as Excel.Worksheet;
            _buttonStatusContainer = new ButtonStatusContainer(AddTSBtn.Enabled, CopyTSBtn.Enabled, DeleteTSBtn.Enabled,
                                                               activeSheet != null ? activeSheet.Name : null);
            Globals.ThisWorkbook.SheetActivate += new Excel.WorkbookEvents_SheetActivateEventHandler(OnSheetActivate);
            SetLocalizedRibbonLabels();
        }

        /// <summary>
        /// Disposes not longer used resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Eventhandler bound to Button Add TS
        /// - correspondents with TSSConstruction, adds a new TS
        /// - sets status of button Delete TS and potentially of button Copy und Add TS 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddTSBtn_Click(object sender, RibbonControlEventArgs e)
        {
            bool success = false;
            try
            {
                // The new TS is added after the last TS in the collection. Any exception is logged
                // and leaves success false, so the button states stay unchanged.
                success = TSSConstruction.AddNewTimeSeries(TSSConstruction.TimeSeriesColl.GetLastTS());
            }
            catch (Exception ex)
            {
                Logger.Log("Fehler beim Hinzufügen einer Zeitreihe: " + ex.Message, Logger.LogEntryType.Fehler);
            }
            if (success)
            {
                DeleteTSBtn.Enabled = true;
                // Once the count reaches LTRHeaders.TSSMaxNumTS, both Add and Copy are disabled,
                // because either would push past the maximum. Delete is enabled as soon as at
                // least two TS exist.
                if (TSSConstruction.NumTSIntervals == LTRHeaders.TSSMaxNumTS)
                {
                    CopyTSBtn.Enabled = false;
                    AddTSBtn.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Eventhandler bound to Button Copy TS
        /// - correspondents with TSSConstruction, copies selected TS
        /// - sets status of button Delete TS and potentially of button Copy und Add TS 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyTSBtn_Click(object sender, RibbonControlEventArgs e)
        {
            bool success = false;
            try
            {
                // The TS passed to copyTS is the last one in the collection, not the current
                // selection.
                success = TSSConstruction.copyTS(TSSConstruction.TimeSeriesColl.GetLastTS());
            }
            catch (Exception ex)
            {
                Logger.Log("Fehler beim Kopieren einer Zeitreihe: " + ex.Message, Logger.LogEntryType.Fehler);
            }
            if (success)
            {
                DeleteTSBtn.Enabled = true;
                if (TSSConstruction.NumTSIntervals == LTRHeaders.TSSMaxNumTS)
                {
                    CopyTSBtn.Enabled = false;
                    AddTSBtn.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Eventhandler bound to Button Delete TS
        /// first confirmation msg, (correspondent with TSSConstruction, removes last TS)
        /// - sets status of button Delete TS and potentially of button Copy und Add TS 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteTSBtn_Click(object sender, RibbonControlEventArgs e)
        {
            DialogResult result = MessageBox.Show(ResManager.GetRessource("TimeSeriesDeleteConfirmContent"),
                ResManager.GetRessource("TimeSeriesDeleteConfirmHeader"), MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // Deletion runs only when more than one TS exists, so the sheet always keeps at
                // least one TS. With a single TS the confirmed dialog has no effect.
                int numTSI = TSSConstruction.NumTSIntervals;
                if (numTSI > 1)
                {
                    try
                    {
                        TSSConstruction.RemoveTS();
                    }
                    catch (Exception ex)
                    {
                        Logger.Log("Fehler beim Löschen einer Zeitreihe: " + ex.Message, Logger.LogEntryType.Fehler);
                    }

                    // The count is read again after RemoveTS, because RemoveTS may have thrown and
                    // left the count unchanged. The button states then follow the real remaining
                    // count.
                    numTSI = TSSConstruction.NumTSIntervals;
                    // Delete is also disabled when the selected range is "_ITS__0", even if more
                    // than one TS remains.
                    if (numTSI == 1 ||
                        (TSSConstruction.SelectedRange == "_ITS__0"))
                    {
                        DeleteTSBtn.Enabled = false;
                    }
                    // After a successful delete the count is below the maximum again, so Add and
                    // Copy are re-enabled.
                    if (numTSI < LTRHeaders.TSSMaxNumTS)
                    {
                        CopyTSBtn.Enabled = true;
                        AddTSBtn.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Eventhandler bound to Button Validate XML
        /// - exit edit mode of current cell
        /// - validate active worksheet as configuration or as LTR data sheet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ValidateXMLBtn_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // Any cell still in edit mode is committed first. Otherwise the pending input
                // would be missing from the validated data.
                ExistCellEditMode();

                WBConstruction.ValidateLTRToXml();
            }
            catch (Exception ex)
            {
                Logger.Log("Fehler bei der Validierung: " + ex.Message, Logger.LogEntryType.Fehler);
            }
        }

        /// <summary>
        /// Eventhandler bound to Button Save XML
        /// - exit edit mode of current cell
        /// - save current workbook as LTR Xml file (without validation)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveXMLBtn_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // Any cell still in edit mode is committed first, so the saved XML contains the
                // value just typed.
                ExistCellEditMode();

                WBConstruction.SaveLTRToXml();
            }
            catch (Exception ex)
            {
                Logger.Log("Fehler beim Speichern: " + ex.Message, Logger.LogEntryType.Fehler);
            }
        }

        /// <summary>
        /// Eventhandler bound to Button Send XML
        /// - exit edit mode of current cell
        /// - creates send mail window with LTR xml file as attachment
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendXML_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                ExistCellEditMode();

                // SaveLTRToXml returns the saved file's path. A null or empty result means nothing
                // was saved, and no mail is prepared.
                string fileName = WBConstruction.SaveLTRToXml();

                if (!String.IsNullOrEmpty(fileName))
                {
                    string subject = "";
                    try
                    {
                        // The mail subject is the file name without its extension. If that fails,
                        // the mail still opens with an empty subject.
                        subject = System.IO.Path.GetFileNameWithoutExtension(fileName);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log("Fehler: " + ex.Message, Logger.LogEntryType.Fehler);
                    }

                    MAPI mapi = new MAPI();
                    mapi.AddAttachment(fileName);
                    mapi.AddRecipientTo(Config.EmailReceiver);
                    // This opens the mail window for the user to send, with the XML file attached
                    // and the configured receiver as recipient.
                    mapi.SendMailPopup(subject, "");
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Fehler: " + ex.Message, Logger.LogEntryType.Fehler);
            }
        }

        /// <summary>
        /// Eventhandler bound to RibbonButton LTR base data
        /// - calls configuration dialog
        /// - if dialog result is OK, new ribbon labels are set for configured language
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LTRBaseDataBtn_Click(object sender, RibbonControlEventArgs e)
        {
            DialogResult btnResult = ConfigurationDialog.OpenConfigurationDialog(false);
            if (btnResult == DialogResult.OK)
            {
                // Labels are refreshed only on OK, because the language may have changed in the
                // dialog.
                SetLocalizedRibbonLabels();
            }
        }

        #endregion Ribbon Events 

        #region Methods (5) 

        /// <summary>
        /// Sets localized input of ribbon labels with language from config file
        /// </summary>
        private void SetLocalizedRibbonLabels()
        {
            this.AddTSBtn.Label = ResManager.GetRessource("RibbonAddTSBtn");
            this.CopyTSBtn.Label = ResManager.GetRessource("RibbonCopyTSBtn");
            this.DeleteTSBtn.Label = ResManager.GetRessource("RibbonDeleteTSBtn");
            this.ValidateXMLBtn.Label = ResManager.GetRessource("RibbonValidateXMLBtn");
            this.SaveXMLBtn.Label = ResManager.GetRessource("RibbonSaveXMLBtn");
            this.SendXML.Label = ResManager.GetRessource("RibbonSendXML");
            // GroupTimeSeries and GroupXML keep their labels; only the settings group label is
            // localized.
            this.GroupSettings.Label = ResManager.GetRessource("RibbonGroupSettings");
            this.LTRBaseDataBtn.Label = ResManager.GetRessource("RibbonLTRBaseDataBtn");
        }

        /// <summary>
        /// Eventhandler bound to Activate of worksheet
        /// - notes the status of the Ribbon button for the previous activated sheet
        /// - sets the ribbon buttons for the current sheet
        /// </summary>
        /// <param name="sh">current worksheet</param>
        private void OnSheetActivate(object sh)
        {
            try
            {
                Excel.Worksheet currentSheet = (Excel.Worksheet)sh;
                if (currentSheet != null)
                {
                    // When leaving "Time Series", its button states are saved and all three
                    // buttons are disabled, because the TS actions apply only to that sheet.
                    // Moving between two other sheets changes nothing.
                    if (currentSheet.Name != "Time Series" && 
                        _buttonStatusContainer.LastActivatedSheet == "Time Series")
                    {
                        _buttonStatusContainer.AddButton = AddTSBtn.Enabled;
                        _buttonStatusContainer.CopyButton = CopyTSBtn.Enabled;
                        _buttonStatusContainer.DeleteButton = DeleteTSBtn.Enabled;
                        SetRibbonButtonStatus(false, false, false);
                    }
                    else if (currentSheet.Name == "Time Series")
                    {
                        // On returning to "Time Series", the states saved when it was left are
                        // restored.
                        SetRibbonButtonStatus(_buttonStatusContainer.AddButton, 
                                              _buttonStatusContainer.CopyButton, 
                                              _buttonStatusContainer.DeleteButton);
                    }
                    // LastActivatedSheet must be updated after the comparison above, since that
                    // comparison depends on the previous sheet's name.
                    _buttonStatusContainer.LastActivatedSheet = currentSheet.Name;
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Fehler beim Setzen eines Buttons Status: " + ex.Message, Logger.LogEntryType.Fehler);
            }
        }

        /// <summary>
        /// Sets the ribbon buttons
        /// </summary>
        /// <param name="enableAddButton">true, if Add-Button should be enabled</param>
        /// <param name="enableCopyButton">true, if Copy-Button should be enabled</param>
        /// <param name="enableDeleteButton">true, if Delete-Button should be enabled</param>
        public void SetRibbonButtonStatus(bool enableAddButton, bool enableCopyButton, bool enableDeleteButton)
        {
            AddTSBtn.Enabled = enableAddButton;
            CopyTSBtn.Enabled = enableCopyButton;
            DeleteTSBtn.Enabled = enableDeleteButton;
        }

        /// <summary>
        /// Helper method to check edit mode of cell
        /// - if cell is in edit mode, user input is copied to current cell - edit mode is left
        /// - if no cell is in edit mode, an command is send to select current cell (loss of focus)
        /// </summary>
        private static void ExistCellEditMode()
        {
            Excel.Worksheet wsheet = Globals.ThisWorkbook.ActiveSheet as Excel.Worksheet;

            // The selected address is captured before SendKeys, because ENTER moves the selection
            // down one cell.
            Excel.Range currentCellRange = Globals.ThisWorkbook.ThisApplication.Selection as Excel.Range;
            string currCell = "";
            if (currentCellRange != null)
            {
                currCell = currentCellRange.get_Address(Missing.Value, Missing.Value, Excel.XlReferenceStyle.xlA1,
                             Missing.Value, Missing.Value);
            }

            // ENTER commits a pending cell edit. DoEvents lets Excel process the key before the
            // code continues.
            Globals.ThisWorkbook.Application.SendKeys("{ENTER}", Missing.Value);
            System.Windows.Forms.Application.DoEvents();

            if ((wsheet != null) && (!String.IsNullOrEmpty(currCell)))
            {
                // The original selection is restored so that the ENTER keystroke does not leave
                // the cursor one row lower.
                wsheet.get_Range(currCell, Missing.Value).Select();   
            }
        }

        #endregion Methods 
    }
}
