/*
 * Keeps the message header worksheet of the workbook in step with the shared configuration object
 * and with the user's date edits, and announces changes to other parts of the add-in through four
 * events. InitSheet runs first: a new document gets every header cell filled and protected, while
 * a loaded one only has its auction date read back. After that, config events and
 * UpdateConfigChanges rewrite the sender, receiver and document identification cells, and each
 * write is wrapped in Unprotect/Protect with the shared password constant. Date cells are edited
 * through small modal picker dialogs, and a changed auction date rebuilds the document
 * identification. CreateXmlFilename combines the header cells into the export file path.
 */
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using System.Windows.Forms;

namespace SytaZa
{
    #region Delegates for events

    public partial class MHSheetConstruction
    {
        /// <summary>
        /// Delegate for Change of Time Interval
        /// </summary>
        public delegate void MHTimeIntervalChangedHandler(System.DateTime dt);

        /// <summary>
        /// Delegate for Change of Time Interval and Time Interval-Type
        /// </summary>
        public delegate void MHTimeIntervalTypChangedHandler(System.DateTime dt, DateTimeHelper.TimeIntervalType newType);

        /// <summary>
        /// Delegate for Change of SenderIdentification
        /// </summary>
        public delegate void MHChangedHandler();

        /// <summary>
        /// Delegate for Change of Language
        /// </summary>
        public delegate void MHLanguageChangedHandler(string language);
    }
    #endregion Delegates for events

    public partial class MHSheetConstruction
    {
        private static string MessageHeaderSheetName = "Message Header";

        /// <summary>
        /// Excel interop sheet that holds the header cells; every cell read and write below goes
        /// through it, so it must be assigned before InitSheet or any handler runs.
        /// </summary>
        private Excel.Worksheet _mHSheet;

        /// <summary>
        /// VSTO host-item worksheet, kept apart from the plain interop sheet above.
        /// </summary>
        private Worksheet _extendedMessageHeaderSheet;

        public Excel.Worksheet MHSheet
        {
            get { return this._mHSheet; }
            private set
            {
                this._mHSheet = value;
            }
        }

        public Worksheet ExtendedMHSheet
        {
            get { return this._extendedMessageHeaderSheet; }
            private set
            {
                this._extendedMessageHeaderSheet = value;

            }
        }

        /// <summary>
        /// Time series sheet; UpdateLanguageFromConfig reads its header cell to detect the language
        /// the sheet is shown in.
        /// </summary>
        private Tabelle2 MyTimeSeriesSheet
        {
            get { return this._myTimeSeriesSheet; }
            set { this._myTimeSeriesSheet = value; }
        }

        /// <summary>
        /// Configuration source for sender, receiver and language; SetEventHandlersForConfigChanges
        /// subscribes to its change events.
        /// </summary>
        private LTRBaseData _ltrBaseDataInstance;

        private LTRBaseData LTRBaseDataInstance
        {
            get { return this._ltrBaseDataInstance; }
            set { this._ltrBaseDataInstance = value; }
        }

        /// <summary>
        /// Static, so the value is shared by every instance of this class and is not reset when a
        /// new instance is created.
        /// </summary>
        private static System.DateTime _auctionTimeInterval;

        /// <summary>
        /// Last accepted auction date after daylight-saving correction;
        /// createDocumentIdentification takes its date part from it.
        /// </summary>
        public System.DateTime AuctionTimeInterval
        {
            get { return _auctionTimeInterval; }
            private set
            {
                _auctionTimeInterval = value;
            }
        }

        /// <summary>
        /// Daylight-saving type of the current auction date, compared with the type of a newly
        /// picked date to decide whether the user must confirm the change.
        /// </summary>
        private DateTimeHelper.TimeIntervalType _currentDaylightSavingType;

        public DateTimeHelper.TimeIntervalType CurrentDaylightSavingType
        {
            get { return _currentDaylightSavingType; }
            private set
            {
                _currentDaylightSavingType = value;
            }
        }


        #region Event-Definitions

        /// <summary>
        /// Event thrown when TimeInterval was changed
        /// </summary>
        public event MHTimeIntervalChangedHandler TimeIntervalChanged;

        /// <summary>
        /// Event thrown when TimeInterval was changed and Time Interval Type has changed
        /// </summary>
        public event MHTimeIntervalTypChangedHandler TimeIntervalChangedWithTimeIntervalTypeChanged;

        /// <summary>
        /// Event thrown when SenderIdentification was changed
        /// </summary>
        public event MHChangedHandler SenderIdentificationChanged;

        /// <summary>
        /// Event thrown when Language was changed
        /// </summary>
        public event MHLanguageChangedHandler LanguageChanged;
        #endregion Event-Definitions

        #region Fremd-Event-Handler

        /// <summary>
        /// Called once per initialization path, after the sheet cells are written, so config events
        /// raised during InitEmptySheet's own writes find no handler of this instance yet.
        /// </summary>
        private void SetEventHandlersForConfigChanges()
        {
            LTRBaseDataInstance.EICChanged += new LTRBaseData.BaseDataChangedHandler(this.OnSenderIdentificationInConfigChanged);

            LTRBaseDataInstance.ReceiverIdentificationChanged += new LTRBaseData.BaseDataChangedHandler(this.OnReceiverIdentificationChanged);

            LTRBaseDataInstance.LanguageChanged += new LTRBaseData.BaseDataChangedHandler(this.OnLanguageChanged);
        }

        /// <summary>
        /// Forwards the configured language to subscribers; with no subscribers nothing happens.
        /// </summary>
        public void OnLanguageChanged()
        {
            if (LanguageChanged != null)
            {
                LanguageChanged(LTRBaseDataInstance.GetLanguage());
            }
        }

        /// <summary>
        /// The document identification contains the sender, so it has to be rebuilt together with
        /// the sender cell. It uses the stored AuctionTimeInterval, not the cell, for the date
        /// part. Subscribers are told only after the sheet is protected again.
        /// </summary>
        public void OnSenderIdentificationInConfigChanged()
        {            
            this.MHSheet.Unprotect(LTRHeaders.PWD);
            SetSenderIdentification();
            // setDocumentIdentification(string) protects the sheet itself, so the sheet is already
            // protected when the next line runs.
            setDocumentIdentification(); // For new SenderIdentification is a new Document Identification needed!
            this.MHSheet.Protect(LTRHeaders.PWD);

            if (SenderIdentificationChanged != null)
            {
                SenderIdentificationChanged();
            }
        }

        /// <summary>
        /// Only rewrites the receiver cell; no event is raised and the document identification is
        /// left as it is, because the receiver is not part of it.
        /// </summary>
        public void OnReceiverIdentificationChanged()
        {
            this.MHSheet.Unprotect(LTRHeaders.PWD);
            SetReceiverIdentification();
            this.MHSheet.Protect(LTRHeaders.PWD);

        }


        #endregion Fremd-Event-Handler

        #region Ereignishandler für das Datumsaussuchdialog        

        /// <summary>
        /// Setting DialogResult on a modal form closes it and makes ShowDialog return that value,
        /// so these two handlers are all the dialog needs to end.
        /// </summary>
        private void oKBtn_Click(object sender, System.EventArgs e)
        {
            // The cast assumes the handler is attached only to Button controls, as both dialogs
            // below do.
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            System.Windows.Forms.Form form = button.FindForm();
            form.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void cancelBtn_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            System.Windows.Forms.Form form = button.FindForm();
            form.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// CreationDate Selected; Benutzer hat auf Aktuelles Datum geklickt.
        /// Der Dialog mit Datumsauswahl öffnet sich. Das Datum wird auf die Zelle geschrieben.
        /// </summary>
        /// <param name="Target">Zelle in der Änderung geschehen ist.</param>
        private void CreationDate_Selected(Excel.Range Target)
        {
            // A new DateTimePicker starts at the current date and time, so if the user presses OK
            // at once, the cell gets "now".
            DateTimePicker dtp = new DateTimePicker();
            // Quoted separators make the picker show literal dots and colons whatever the
            // culture's separators are.
            dtp.CustomFormat = "dd'.'MM'.'yyyy HH':'mm':'ss";
            dtp.Format = DateTimePickerFormat.Custom;
            dtp.Location = new System.Drawing.Point(9, 12);
            dtp.Width = 222;

            // Create a simple dialog box with ok and cancel buttons.
            System.Drawing.Size size = new System.Drawing.Size(256, 126);
            Form form = new Form();
            form.Size = size;
            form.MinimumSize = size;
            form.MaximumSize = size;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowIcon = false;
            form.SizeGripStyle = SizeGripStyle.Hide;
            form.ShowInTaskbar = false;
            form.Text = ResManager.GetRessource("DateTimeDialogHeader");
            form.Controls.Add(dtp);

            Button buttonOK = new Microsoft.Office.Tools.Excel.Controls.Button();
            buttonOK.Location = new System.Drawing.Point(152, 57);
            buttonOK.Text = ResManager.GetRessource("OK");
            buttonOK.Width = 80;
            buttonOK.Click += new System.EventHandler(oKBtn_Click);

            // Cancel sits left of OK: Cancel spans x 66 to 146 and OK spans x 152 to 232, inside
            // the 256-pixel-wide form.
            Button buttonCancel = new Microsoft.Office.Tools.Excel.Controls.Button();
            buttonCancel.Location = new System.Drawing.Point(66, 57);
            buttonCancel.Text = ResManager.GetRessource("Cancel");
            buttonCancel.Width = 80;
            buttonCancel.Click += new System.EventHandler(cancelBtn_Click);


            form.Controls.Add(buttonOK);
            form.Controls.Add(buttonCancel);

            System.Windows.Forms.DialogResult result = form.ShowDialog();
            // Closing the window with its close box also returns Cancel, so the cell is written
            // only after an explicit OK.
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                System.DateTime dtNew = dtp.Value;
                Target.Value2 = dtNew;
            }
            // The form is disposed on both paths; the picker's value was already read into dtNew.
            form.Dispose();
            MHSheet.Activate();

            // Moves the selection to the legend cell of the creation date row, away from the date
            // cell.
            MHSheet.Cells[LTRHeaders.MHRowDateOfDocumentCreation, LTRHeaders.MHColumnLegend].Select();
        }

        /// <summary>
        /// AuctionTimeInterval; Benutzer hat auf Aktuelles Datum geklickt.
        /// Der Dialog mit Datumsauswahl öffnet sich. Das Datum wird auf die Zelle geschrieben.
        /// </summary>
        /// <param name="Target">Zelle in der Änderung geschehen ist.</param>
        private void AuctionTimeInterval_Selected(Excel.Range Target)
        {
            DateTimePicker dtp = new DateTimePicker();
            // Date only: this picker has no time part, unlike the creation date dialog.
            dtp.CustomFormat = "dd'.'MM'.'yyyy";
            dtp.Format = DateTimePickerFormat.Custom;
            dtp.Location = new System.Drawing.Point(9, 12);
            dtp.Width = 222;

            // Create a simple dialog box with ok and cancel buttons.
            System.Drawing.Size size = new System.Drawing.Size(256, 126);
            Form form = new Form();
            form.Size = size;
            form.MinimumSize = size;
            form.MaximumSize = size;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowIcon = false;
            form.SizeGripStyle = SizeGripStyle.Hide;
            form.ShowInTaskbar = false;
            form.Text = ResManager.GetRessource("DateTimeDialogHeader");
            form.Controls.Add(dtp);

            Button buttonOK = new Microsoft.Office.Tools.Excel.Controls.Button();
            buttonOK.Location = new System.Drawing.Point(152, 57);
            buttonOK.Text = ResManager.GetRessource("OK");
            buttonOK.Width = 80;
            buttonOK.Click += new System.EventHandler(oKBtn_Click);

            Button buttonCancel = new Microsoft.Office.Tools.Excel.Controls.Button();
            buttonCancel.Location = new System.Drawing.Point(66, 57);
            buttonCancel.Text = ResManager.GetRessource("Cancel");
            buttonCancel.Width = 80;
            buttonCancel.Click += new System.EventHandler(cancelBtn_Click);


            form.Controls.Add(buttonOK);
            form.Controls.Add(buttonCancel);

            System.Windows.Forms.DialogResult result = form.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                System.DateTime dtNew = dtp.Value;
                // The date is corrected before the daylight-saving type check, so the type
                // compared here matches the one AuctionTimeInterval_Change will compute for the
                // same picked date.
                dtNew = DateTimeHelper.CorrectDateForDaylightSavingCheck(dtNew);
                bool writeDate = true;
                // If the picked date falls in a different daylight-saving type from the current
                // one, the user must confirm first, and Cancel leaves the cell unchanged.
                // CurrentDaylightSavingType is not updated here but in AuctionTimeInterval_Change.
                if (isDaylightSavingTypeChange(dtNew))
                {
                    writeDate = validateAuctionTimeIntervalChange();
                }
                if (writeDate)                
                    Target.Value2 = dtNew;
            }
            form.Dispose();
            MHSheet.Activate();

            MHSheet.Cells[LTRHeaders.MHRowAuctionTimeInterval, LTRHeaders.MHColumnLegend].Select();
        }

        /// <summary>
        /// Returns true when the daylight-saving type of dt differs from CurrentDaylightSavingType.
        /// A date in the same type as the current auction date returns false and needs no
        /// confirmation.
        /// </summary>
        private bool isDaylightSavingTypeChange(System.DateTime dt)
        {
            bool result = false;
            // need to check change of daylight saving time type, which forces warning by user
            DateTimeHelper.TimeIntervalType newDsTimeIntervaltype = DateTimeHelper.GetDaylightSavingType(dt);
            if (CurrentDaylightSavingType != newDsTimeIntervaltype)
            {
                // change detected
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Starts a Dialog to ask the user if it is okay to delete the timeseries data
        /// </summary>
        /// <returns>Returns the DialogResult. If the User agreed, the method returns true, if not the method returns false.</returns>
        private bool validateAuctionTimeIntervalChange()
        {
            // Defaults to true, so any dialog result other than Cancel counts as consent.
            bool result = true;

            string msgText = ResManager.GetRessource("SummerWinterTimeChangeDataDeletionNote");
            string msgHeading = ResManager.GetRessource("MessageBoxDefaultCaption");
            System.Windows.Forms.MessageBoxButtons btns = System.Windows.Forms.MessageBoxButtons.OKCancel;
            // The message box uses the localized text that warns about data deletion; OK lets the
            // caller write the new date.
            System.Windows.Forms.DialogResult resultDialog = System.Windows.Forms.MessageBox.Show(msgText, msgHeading, btns);

            if (resultDialog == System.Windows.Forms.DialogResult.Cancel)
                result = false;

            return result;
        }



        #endregion Ereignishandler für das Datumsaussuchdialog
        #region Ereignishandler für Zellenwertänderungen

        /// <summary>
        /// Ereignishandler für Änderung des Werts der Zelle "AuctionTimeInterval".
        /// </summary>
        /// <param name="Target">Die geänderte Zelle</param>
        private void AuctionTimeInterval_Change(Excel.Range Target)
        {
            // Handles a change of the auction date cell. It always reads the fixed auction cell,
            // not Target, so the Target range is not used for the value.
            System.DateTime tmpDate = default(System.DateTime);
            bool tmpDateIsValid = false;
            // Excel returns dates through Value2 as OLE Automation doubles, which the cast below
            // expects.
            object value2 = this.MHSheet.Cells[LTRHeaders.MHRowAuctionTimeInterval, LTRHeaders.MHColumnAuctionTimeInterval].Value2;

            if (value2 != null)
            {
                tmpDate = DateTimeHelper.CorrectDateForDaylightSavingCheck(System.DateTime.FromOADate((double)value2));
                tmpDateIsValid = DateTimeHelper.IsValidDate(tmpDate);
            }

            // An empty or invalid date exits without changing state or raising events.
            if (value2 != null && tmpDateIsValid)
            {
                AuctionTimeInterval = tmpDate;

                // The document identification is rebuilt from the new date and the current
                // configured sender.
                string newDocumentIdentification = createDocumentIdentification(tmpDate);
                setDocumentIdentification(newDocumentIdentification); // For new AuctionTimeInterval is a new Document Identification needed!

                DateTimeHelper.TimeIntervalType newDsTimeIntervaltype = DateTimeHelper.GetDaylightSavingType(tmpDate);

                // Exactly one of the two events fires per accepted date. If the daylight-saving
                // type changed, the event that carries the new type fires and the stored type is
                // updated first. Otherwise only the plain interval event fires.
                if (newDsTimeIntervaltype != CurrentDaylightSavingType)
                {
                    CurrentDaylightSavingType = newDsTimeIntervaltype;
                    if (TimeIntervalChangedWithTimeIntervalTypeChanged != null)
                    {
                        TimeIntervalChangedWithTimeIntervalTypeChanged(tmpDate, CurrentDaylightSavingType);
                    }
                }
                else
                {
                    if (TimeIntervalChanged != null)
                    {
                        TimeIntervalChanged(tmpDate);
                    }
                }
            }
        }
        #endregion Ereignishandler für Zellenwertänderungen

        #region private Methoden für die Config-Synchronisation        

        /// <summary>
        /// Compares the sheet's sender cell with the config and, on a mismatch, runs the full
        /// change handler, including the new document identification and the event. An empty cell
        /// is compared as LTRHeaders.Empty.
        /// </summary>
        private void UpdateSenderIdentificationFromConfig()
        {
            object value2 = this.MHSheet.Cells[LTRHeaders.MHRowSenderIdentification, LTRHeaders.MHColumnSenderIdentification].Value2;

            string _senderIdentificationInMHSheet = LTRHeaders.Empty;
            if (value2 != null)
            {
                _senderIdentificationInMHSheet = System.Convert.ToString(value2);
            }

            if (_senderIdentificationInMHSheet != LTRBaseDataInstance.GetSenderIdentification())
            {
                OnSenderIdentificationInConfigChanged();
            }
        }

        /// <summary>
        /// Same comparison for the receiver. A mismatch only rewrites the receiver cell.
        /// </summary>
        private void UpdateReceiverIdentificationFromConfig()
        {
            object value2 = this.MHSheet.Cells[LTRHeaders.MHRowReceiverIdentification, LTRHeaders.MHColumnReceiverIdentification].Value2;

            string _receiverIdentificationInMHSheet = LTRHeaders.Empty;
            if (value2 != null)
            {
                _receiverIdentificationInMHSheet = System.Convert.ToString(value2);
            }

            if (_receiverIdentificationInMHSheet != LTRBaseDataInstance.GetReceiverIdentification())
            {
                OnReceiverIdentificationChanged();
            }
        }

        /// <summary>
        /// Detects the display language from the header cell of the time series sheet, not from
        /// this sheet.
        /// </summary>
        public void UpdateLanguageFromConfig()
        {
            object value2 = this.MyTimeSeriesSheet.TSSConstruction.TSSheet.Cells[LTRHeaders.TSSStartRowTSHeader, LTRHeaders.TSSColumnInitialTimeInterval].Value2;

            string _languageInMHSheet = LTRHeaders.Empty;
            if (value2 != null)
            {
                _languageInMHSheet = System.Convert.ToString(value2);
            }

            string lang = LTRBaseDataInstance.GetLanguage();

            // Only two exact pairs trigger a change: configured "English" with the cell reading
            // "Menge", or "Deutsch" with "quantity". Any other language string, or an empty cell,
            // triggers nothing.
            if ((lang == "English" && _languageInMHSheet == "Menge") || (lang == "Deutsch" && _languageInMHSheet == "quantity"))
            {
                OnLanguageChanged();
            }


        }

        /// <summary>
        /// Synchronizes sheet and config in a fixed order; each step acts only when its value
        /// differs, so calling this repeatedly is harmless.
        /// </summary>
        public void UpdateConfigChanges()
        {
            UpdateSenderIdentificationFromConfig();

            UpdateReceiverIdentificationFromConfig();

            UpdateLanguageFromConfig();
        }
        #endregion private Methoden für die Config-Synchronisation

        #region private Methoden für das Umsetzen der Config-Werte auf das Blatt

        /// <summary>
        /// These setters write cells directly and do not unprotect the sheet; callers must
        /// unprotect it before calling them.
        /// </summary>
        private void SetSenderIdentification()
        {
            string senderIdentification = LTRBaseDataInstance.GetSenderIdentification();
            this.MHSheet.Cells[LTRHeaders.MHRowSenderIdentification, LTRHeaders.MHColumnSenderIdentification].Value2 = senderIdentification;
        }

        private void SetReceiverIdentification()
        {
            string receiverIdentification = LTRBaseDataInstance.GetReceiverIdentification();
            this.MHSheet.Cells[LTRHeaders.MHRowReceiverIdentification, LTRHeaders.MHColumnReceiverIdentification].Value2 = receiverIdentification;
        }

        /// <summary>
        /// Uses the stored AuctionTimeInterval, so it must run after that property is set, as in
        /// InitEmptySheet where setAuctionTimeIntervalToCurrentDate comes first.
        /// </summary>
        private void setDocumentIdentification()
        {
            System.DateTime auctionTimeInterval = AuctionTimeInterval;
            string documentIdentification = createDocumentIdentification(auctionTimeInterval);
            setDocumentIdentification(documentIdentification);
        }

        /// <summary>
        /// Aufbau Dokumentkennzeichnung: Datum (yyyyMMdd), Kennung, Absenderkennung
        /// </summary>
        private string createDocumentIdentification(System.DateTime date)
        {
            // Builds the identification from three parts: the date as eight digits in year, month,
            // day order, then the LTRHeaders.MHLTR marker, then the sender. Any change to the
            // sender or the date therefore changes it.
            string senderIdentification = LTRBaseDataInstance.GetSenderIdentification();

            // The capacity is only an initial size; StringBuilder grows if the parts are longer.
            System.Text.StringBuilder documentIdentification = new System.Text.StringBuilder(13 + senderIdentification.Length);
            documentIdentification.Append(date.ToString("yyyyMMdd"));
            documentIdentification.Append(LTRHeaders.MHLTR);
            documentIdentification.Append(senderIdentification);
            return documentIdentification.ToString();
        }

        /// <summary>
        /// Unprotects and protects again on its own, so it can be called whether or not the sheet
        /// is currently protected, and it always leaves the sheet protected.
        /// </summary>
        private void setDocumentIdentification(string docIdent)
        {
            this.MHSheet.Unprotect(LTRHeaders.PWD);
            this.MHSheet.Cells[LTRHeaders.MHRowDocumentIdentification, LTRHeaders.MHColumnDocumentIdentification].Value2 = docIdent;
            this.MHSheet.Protect(LTRHeaders.PWD);
        }

        /// <summary>
        /// Keeps a valid existing creation date and writes the current date and time only when the
        /// cell is empty or holds an invalid date.
        /// </summary>
        private void setDateOfDokumentCreationToCurrentDate()
        {
            Excel.Range range = this.MHSheet.Cells[LTRHeaders.MHRowDateOfDocumentCreation, LTRHeaders.MHColumnDateOfDocumentCreation];
            object tmpDate = range.Value2;

            bool tmpDateIsValid = false;

            if (tmpDate != null)
            {
                System.DateTime deliveryDateTmp = System.DateTime.FromOADate((double)tmpDate);
                tmpDateIsValid = DateTimeHelper.IsValidDate(deliveryDateTmp);
            }
            if (tmpDate == null || !tmpDateIsValid)
            {
                range.Value2 = System.DateTime.Now;
            }
        }

        /// <summary>
        /// Sets AuctionTimeInterval and CurrentDaylightSavingType from the cell. An empty cell
        /// falls back to the current time. A cell that is empty or invalid is then overwritten with
        /// today's date without its time part.
        /// </summary>
        private void setAuctionTimeIntervalToCurrentDate()
        {
            Excel.Range range = this.MHSheet.Cells[LTRHeaders.MHRowAuctionTimeInterval, LTRHeaders.MHColumnAuctionTimeInterval];
            bool tmpDateIsValid = false;
            System.DateTime deliveryDateTmp;
            System.DateTime currentTime = System.DateTime.Now;
            object tmpDate = range.Value2;

            if (tmpDate != null)
            {
                deliveryDateTmp = System.DateTime.FromOADate((double)tmpDate);
                tmpDateIsValid = DateTimeHelper.IsValidDate(deliveryDateTmp);
            }
            else
            {
                deliveryDateTmp = currentTime;
            }                        
            // Both stored values come from the corrected date, which keeps the daylight-saving
            // comparisons in the selection and change handlers consistent.
            deliveryDateTmp = DateTimeHelper.CorrectDateForDaylightSavingCheck(deliveryDateTmp);
            AuctionTimeInterval = deliveryDateTmp;
            CurrentDaylightSavingType = DateTimeHelper.GetDaylightSavingType(deliveryDateTmp);

            if (tmpDate == null || !tmpDateIsValid)
            {
                range.Value2 = currentTime.Date;
            }
        }

        private void initDocumentVersion()
        {
            // A new document starts at version 1; CreateXmlFilename pads this to three digits.
            this.MHSheet.Cells[LTRHeaders.MHRowDocumentVersion, LTRHeaders.MHColumnDocumentVersion].Value2 = 1;
        }

        #endregion private Methoden für das Umsetzen der Config-Werte auf das Blatt
        #region public Methoden

        /// <summary>
        /// The order matters: the sender and auction date must be written before
        /// setDocumentIdentification can build its value. The sheet is activated before its cells
        /// are written. Named ranges and config subscriptions are set up only after the sheet is
        /// protected again.
        /// </summary>
        private void InitEmptySheet()
        {
             
            MHSheet.Activate();
              
            this.MHSheet.Unprotect(LTRHeaders.PWD);
            writeMessageHeaderLegend();
            SetSenderIdentification();
            SetReceiverIdentification();
            initDocumentVersion();                        
            setDateOfDokumentCreationToCurrentDate();
            setAuctionTimeIntervalToCurrentDate();                     
            setDocumentIdentification();
            this.MHSheet.Protect(LTRHeaders.PWD);

            SetEventHandlersForConfigChanges();

            createNamedRangeCreationDate();
            createNamedRangeAuctionTimeInterval();            
        }

        /// <summary>
        /// A loaded sheet keeps its cell contents; only the in-memory state is restored from the
        /// auction date cell.
        /// </summary>
        private void InitLoadedSheet()
        {
            SetEventHandlersForConfigChanges();

            createNamedRangeCreationDate();
            createNamedRangeAuctionTimeInterval();
            Excel.Range auctionTimeIntervalCell = this.MHSheet.Cells[LTRHeaders.MHRowAuctionTimeInterval, LTRHeaders.MHColumnAuctionTimeInterval];
            object tmpDate = auctionTimeIntervalCell.Value2;
            bool tmpDateIsValid = false;

            if (tmpDate != null)
            {
                System.DateTime deliveryDateTmp = System.DateTime.FromOADate((double)tmpDate);
                tmpDateIsValid = DateTimeHelper.IsValidDate(deliveryDateTmp);
                // A valid date restores both the date and its daylight-saving type, then returns
                // early.
                if (tmpDateIsValid)
                {
                    deliveryDateTmp = DateTimeHelper.CorrectDateForDaylightSavingCheck(deliveryDateTmp);
                    AuctionTimeInterval = deliveryDateTmp;
                    CurrentDaylightSavingType = DateTimeHelper.GetDaylightSavingType(deliveryDateTmp); // Daylight Saving Time - Type for actual timeinterval
                    return;
                }
                // An invalid date is only logged. An empty cell is not logged. In both cases
                // AuctionTimeInterval keeps whatever the static field already holds, and
                // CurrentDaylightSavingType keeps its current value.
                Logger.Log(ResManager.GetRessource("InvalidAuctionTimeInterval"), Logger.LogEntryType.Warnung);
            }            
        }


        /// <summary>
        /// Picks the path from the workbook-level flag: a new document gets every header cell
        /// filled, and an existing one is only read.
        /// </summary>
        public void InitSheet()
        {
            ThisWorkbook workbook = Globals.ThisWorkbook;
            WorkbookConstruction WbConstruction = workbook.WbConstruction;
            if (WbConstruction.IsInitialDocument)
            {
                InitEmptySheet();
            }
            else
            {
                InitLoadedSheet();
            }
        }

        #region Set/Get Methoden

        /// <summary>
        /// These getters return an empty string for an empty cell. Otherwise they return
        /// Convert.ToString of the raw value, so a version stored as the number 1 reads as "1".
        /// </summary>
        public string GetDocumentIdentification()
        {
            string result = "";
            object documentIdentification = this.MHSheet.Cells[LTRHeaders.MHRowDocumentIdentification, LTRHeaders.MHColumnDocumentIdentification].Value2;
            if (documentIdentification != null)
            {
                result = System.Convert.ToString(documentIdentification);
            }
            return result;
        }

        public string GetDocumentVersion()
        {
            string result = "";
            object documentVersion = this.MHSheet.Cells[LTRHeaders.MHRowDocumentVersion, LTRHeaders.MHColumnDocumentVersion].Value2;
            if (documentVersion != null)
            {
                result = System.Convert.ToString(documentVersion);
            }
            return result;
        }


        public string GetReceiverIdentification()
        {
            string result = "";
            object receiverIdentification = this.MHSheet.Cells[LTRHeaders.MHRowReceiverIdentification, LTRHeaders.MHColumnReceiverIdentification].Value2;
            if (receiverIdentification != null)
            {
                result = System.Convert.ToString(receiverIdentification);
            }
            return result;
        }

        /// <summary>
        /// Creates the configured export folder if it does not exist.
        /// </summary>
        public string CreateXmlFilename()
        {
            string destination = LTRBaseData.GetInstance().GetXMLPath();
            if (!System.IO.Directory.Exists(destination))
            {
                System.IO.Directory.CreateDirectory(destination);
            }

            string version = GetDocumentVersion();
            // Pads the version to at least three digits: "1" becomes "001" and "12" becomes "012",
            // while "1234" stays "1234" because PadLeft never shortens a string.
            version = version.PadLeft(3, '0');
            System.Text.StringBuilder filename = new System.Text.StringBuilder(destination);
            filename.Append("\\");
            filename.Append(GetDocumentIdentification());
            filename.Append("_");
            filename.Append(GetReceiverIdentification());
            filename.Append("_");
            filename.Append(version);
            // The result has the form folder\documentIdentification_receiver_version.xml; an empty
            // receiver cell leaves two underscores next to each other.
            filename.Append(".xml");

            string result = filename.ToString();

            return result;
        }
        #endregion Set/Get Methoden
        #endregion public Methoden
    }
}
