/*
 * Loads stored settings from the LTRBaseData singleton into a settings dialog, lets the user edit
 * them, and writes them back only when the dialog closes with OK. Folder and e-mail fields are
 * checked as the user leaves them or picks a folder, and turn red when invalid. The save button
 * checks them all again and closes the dialog only if each one passes. The static entry points
 * open the dialog, and the enforced mode hides the close and cancel controls so that the user must
 * save valid data. The area lists are stored separated by semicolons but shown one entry per line.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Threading;

namespace SytaZa.Forms
{
    public partial class ConfigurationDialog : Form
    {
        #region Private ressources
        /// <summary>
        /// Window class style bit that is ORed into CreateParams to disable the caption close
        /// button while valid data is enforced.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;
        private string _language;
        private string _selectedXMLPath;
        private string _selectedXSDPath;
        private string _selectedDTDPath;
        private string _eic;
        private string _receiverIdentification;
        private string _emailReceiver;
        /// <summary>
        /// Holds the stored area list as one semicolon-separated string, for example "A;B"; the
        /// text box shows it split over lines.
        /// </summary>
        private string _inArea;
        private string _outArea;
        #endregion

        #region public members
        public bool EnsureValidata { get; set; }

        /// <summary>
        /// Read by Windows Forms when the window handle is created, so EnsureValidata must be set
        /// before the dialog is shown for the close button to be disabled.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                if (EnsureValidata)
                {
                    createParams.ClassStyle = createParams.ClassStyle | CP_NOCLOSE_BUTTON;
                }
                else
                {
                    createParams.ClassStyle = createParams.ClassStyle;
                }
                return createParams;
            }
        }

        #endregion

        #region Private members
        private string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        private string SelectedXMLPath
        {
            get { return _selectedXMLPath; }
            set { _selectedXMLPath = value; }
        }

        private string SelectedXSDPath
        {
            get { return _selectedXSDPath; }
            set { _selectedXSDPath = value; }
        }

        private string SelectedDTDPath
        {
            get { return _selectedDTDPath; }
            set { _selectedDTDPath = value; }
        }

        private string EIC
        {
            get { return _eic; }
            set { _eic = value; }
        }

        private string ReceiverIdentification
        {
            get { return _receiverIdentification; }
            set { _receiverIdentification = value; }
        }

        private string EmailReceiver
        {
            get { return _emailReceiver; }
            set { _emailReceiver = value; }
        }
        private string InArea
        {
            get { return _inArea; }
            set { _inArea = value; }
        }
        private string OutArea
        {
            get { return _outArea; }
            set { _outArea = value; }
        }

        #endregion

        #region Construction
        public ConfigurationDialog(bool ensureValidData)
        {
            // Only the stored value "Deutsch" selects German; any other value, including null,
            // falls back to English.
            LTRBaseData configurationData = LTRBaseData.GetInstance();

            string language = configurationData.GetLanguage();
            string lang = "en";
            if (language == "Deutsch")
            {
                lang = "de";
            }

            // Sets the thread's UI culture before InitializeComponent so that
            // ComponentResourceManager loads the German or English texts and layout. The culture
            // stays set on this thread after the dialog closes.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);

            EnsureValidata = ensureValidData;
            InitializeComponent();
            if (ensureValidData)
            {
                // close botton muss nicht angezeigt werden
                cancelBtn.Visible = false;
            }

            // These boxes only display stored values. SaveConfigData still reads their text, so
            // the loaded values are written back unchanged.
            receiverIDTB.Enabled = false;
            InAreaTB.Enabled = false;
            OutAreaTB.Enabled = false;

            Language = configurationData.GetLanguage();
            SelectedXMLPath = configurationData.GetXMLPath();
            SelectedDTDPath = configurationData.GetDTDPath();
            EIC = configurationData.GetSenderIdentification();
            ReceiverIdentification = configurationData.GetReceiverIdentification();
            EmailReceiver = configurationData.GetEmailReceiver();
            InArea = configurationData.GetInArea();
            OutArea = configurationData.GetOutArea();

            // Selecting an item raises SelectedValueChanged, which calls ChangeLanguage for the
            // language already chosen. If the stored name matches no item, the box stays
            // unselected.
            int i = languageDDBox.FindStringExact(Language);
            if (i != -1)
            {
                languageDDBox.SelectedIndex = i;
            }

            xmlPathTB.Text = SelectedXMLPath;
            dtdPathTextBox.Text = SelectedDTDPath;
            eicTB.Text = EIC;
            receiverIDTB.Text = ReceiverIdentification;
            receiverEmailTB.Text = EmailReceiver;
            // Turns "A;B" into two lines. SaveConfigData reverses this by replacing each newline
            // with a semicolon.
            InAreaTB.Text = InArea.Replace(";", Environment.NewLine);
            OutAreaTB.Text = OutArea.Replace(";", Environment.NewLine);

            // Colours the path boxes straight away, so missing folders show red as soon as the
            // dialog opens.
            XmlPathTBValidation();
            DtdPathTextBoxValidation();
        }
        #endregion

        #region Public methods
        public static bool SetCorrectConfiguration()
        {
            // Returns true at once if both stored folders exist. Otherwise it opens the dialog in
            // enforced mode and returns true only if the user saves, which saveBtn_Click allows
            // only with valid folders.
            bool valid =
                IsValidPath(LTRBaseData.GetInstance().GetXMLPath()) &&
                IsValidPath(LTRBaseData.GetInstance().GetDTDPath());

            if (!valid)
            {
                DialogResult result = OpenConfigurationDialog(true);
                if (result != DialogResult.OK)
                {
                    return false;
                }
            }

            return true;
        }

        public static DialogResult OpenConfigurationDialog(bool ensureValidData)
        {
            // If the constructor or ShowDialog throws, Cancel is returned. An exception from
            // SaveConfigData is logged, and the OK already stored in result is returned.
            DialogResult result = DialogResult.Cancel;

            try
            {
                var configurationDialog = new ConfigurationDialog(ensureValidData);

                result = configurationDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // Settings are persisted only on OK. The cancel button closes with Cancel
                    // through its designer-set DialogResult, and nothing is saved.
                    configurationDialog.SaveConfigData();
                }

                configurationDialog.Dispose();
            }
            catch (Exception ex)
            {
                Logger.Log("Fehler beim Speichern der Basisdaten: " + ex.Message, Logger.LogEntryType.Fehler);
            }
            return result;
        }

        public void SaveConfigData()
        {
            // Uses the text boxes for the areas but the properties for the other values, so the
            // other values must already have been copied there by saveBtn_Click or the
            // constructor.
            string InAreaString = InAreaTB.Text.Replace(Environment.NewLine, ";");
            string OutAreaString = OutAreaTB.Text.Replace(Environment.NewLine, ";");

            LTRBaseData baseData = LTRBaseData.GetInstance();
            baseData.SaveConfigurationData(Language, SelectedXMLPath, SelectedXSDPath, SelectedDTDPath, EIC, ReceiverIdentification, EmailReceiver, InAreaString, OutAreaString);
        }

        #endregion Public methods

        #region Private methods
        /// <summary>
        /// SelectedItem is null when the selection is cleared. The else branch then restores the
        /// previous Language. Any exception is swallowed, so a failed language switch leaves the
        /// form as it was.
        /// </summary>
        private void LanguageDDBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                var selectedItem = languageDDBox.SelectedItem;
                string lang = selectedItem as string;
                if (!string.IsNullOrEmpty(lang))
                {
                    Language = lang;
                    string selLang = "";
                    if (lang == "Deutsch")
                    {
                        selLang = "de";
                    }
                    else
                    {
                        selLang = "en";
                    }
                    this.ChangeLanguage(selLang);
                }
                else
                {
                    languageDDBox.SelectedItem = Language;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The title is set directly, and the other texts come from resources for the given
        /// culture. Only direct children of the form are visited, so the buttons inside
        /// flowLayoutPanel2 keep their earlier resources.
        /// </summary>
        private void ChangeLanguage(string language)
        {
            if (language == "de")
            {
                this.Text = "Basisdaten Konfiguration";
            }
            else
            {
                this.Text = "Basic data configuration";
            }

            System.ComponentModel.ComponentResourceManager resources = new
                System.ComponentModel.ComponentResourceManager(typeof(ConfigurationDialog));
            foreach (Control ctl in this.Controls)
            {
                // ApplyResources reapplies every localized property stored under the control's
                // name, such as text, size and location, not only the text.
                resources.ApplyResources(ctl, ctl.Name, new CultureInfo(language));
            }
        }

        private void XMLPathSelector_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderSelector = new FolderBrowserDialog();
            folderSelector.ShowNewFolderButton = false;
            folderSelector.Description = "Select XML Path";
            try
            {
                // Setting the root folder is allowed to fail silently; the dialog then opens with
                // its default root.
                folderSelector.RootFolder = Environment.SpecialFolder.MyComputer;
            }
            catch (Exception)
            {
            }
            // Starts at the stored path, not at the text box contents, so unsaved typing is not
            // used as the start folder.
            folderSelector.SelectedPath = LTRBaseData.GetInstance().GetXMLPath();
            DialogResult result = folderSelector.ShowDialog();
            if (result == DialogResult.OK)
            {
                var selectedPath = folderSelector.SelectedPath;
                // A chosen folder that does not exist leaves the field and the text unchanged. The
                // validation below still recolours the box from its current text.
                if (IsValidPath(selectedPath))
                {
                    SelectedXMLPath = selectedPath;
                    xmlPathTB.Text = SelectedXMLPath;
                }

                XmlPathTBValidation();
            }

            folderSelector.Dispose();
        }

        private void DTDPathSelector_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderSelector = new FolderBrowserDialog();
            folderSelector.ShowNewFolderButton = false;
            folderSelector.Description = "Select DTD Path";
            try
            {
                folderSelector.RootFolder = Environment.SpecialFolder.MyComputer;
            }
            catch (Exception)
            {
            }
            // As in the XML selector, the stored path is the starting point and unsaved text is
            // ignored.
            folderSelector.SelectedPath = LTRBaseData.GetInstance().GetDTDPath();
            DialogResult result = folderSelector.ShowDialog();
            if (result == DialogResult.OK)
            {
                var path = folderSelector.SelectedPath;
                if (IsValidPath(path))
                {
                    SelectedDTDPath = path;
                    dtdPathTextBox.Text = SelectedDTDPath;
                }

                DtdPathTextBoxValidation();
            }

            folderSelector.Dispose();
        }

        private void xmlPathTB_Leave(object sender, EventArgs e)
        {
            XmlPathTBValidation();
        }

        private void XmlPathTBValidation()
        {
            // Directory.Exists returns false for empty text, so a blank box turns red.
            string xmlPath = xmlPathTB.Text ?? string.Empty;
            if (IsValidPath(xmlPath))
            {
                // Same teal as the designer background, which restores the normal look once a path
                // becomes valid.
                this.xmlPathTB.BackColor = Color.FromArgb(102, 145, 152);
            }
            else
            {
                this.xmlPathTB.BackColor = Color.Red;
            }
        }

        private void dtdPathTextBox_Leave(object sender, EventArgs e)
        {
            DtdPathTextBoxValidation();
        }

        private void DtdPathTextBoxValidation()
        {
            string path = dtdPathTextBox.Text ?? string.Empty;
            if (IsValidPath(path))
            {
                this.dtdPathTextBox.BackColor = Color.FromArgb(102, 145, 152);
            }
            else
            {
                this.dtdPathTextBox.BackColor = Color.Red;
            }
        }

        private void receiverEmailTB_Leave(object sender, EventArgs e)
        {
            var text = receiverEmailTB.Text;
            if (IsValidEmail(text))
            {
                this.receiverEmailTB.BackColor = Color.FromArgb(102, 145, 152);
            }
            else
            {
                this.receiverEmailTB.BackColor = Color.Red;
            }
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            // Every field is checked before returning, so all invalid boxes turn red together and
            // the user sees every problem at once.
            bool valid = true;
            string xmlPath = xmlPathTB.Text;
            if (IsValidPath(xmlPath))
            {
                SelectedXMLPath = xmlPath;
                xmlPathTB.BackColor = Color.FromArgb(102, 145, 152);
            }
            else
            {
                xmlPathTB.BackColor = Color.Red;
                valid = false;
            }

            string dtdPath = dtdPathTextBox.Text;
            if (IsValidPath(dtdPath))
            {
                SelectedDTDPath = dtdPath;
                dtdPathTextBox.BackColor = Color.FromArgb(102, 145, 152);
            }
            else
            {
                dtdPathTextBox.BackColor = Color.Red;
                valid = false;
            }

            // The sender and receiver identifications are copied without any check.
            EIC = eicTB.Text;
            ReceiverIdentification = receiverIDTB.Text;

            string email = receiverEmailTB.Text;
            if (IsValidEmail(email))
            {
                EmailReceiver = email;
                receiverEmailTB.BackColor = Color.FromArgb(102, 145, 152);
            }
            else
            {
                receiverEmailTB.BackColor = Color.Red;
                valid = false;
            }

            if (!valid)
            {
                MessageBox.Show(
                    ResManager.GetRessource("CheckRedTextBoxes"),
                    ResManager.GetRessource("MessageBoxDefaultCaption"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // Setting OK here is what makes ShowDialog return OK, which leads
            // OpenConfigurationDialog to call SaveConfigData.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private static bool IsValidFile(string file)
        {
            return File.Exists(file);
        }

        private static bool IsValidPath(string path)
        {
            return Directory.Exists(path);
        }

        /// <summary>
        /// Allows any number of leading '-' or '+' signs before at least one digit, so "+5" and
        /// "--5" match, while "" and "5.0" do not.
        /// </summary>
        public static bool IsInteger(string strToCheck)
        {
            Regex objAlphaPattern = new Regex("^(-|[+])*[0-9]+$");
            return (objAlphaPattern.IsMatch(strToCheck));
        }

        public static bool IsNumeric(string strToCheck)
        {
            // Matches digits, whitespace and commas only. It matches the empty string, and "1,5"
            // passes while "1.5" fails.
            System.Text.RegularExpressions.Regex objNotIntPattern = new System.Text.RegularExpressions.Regex("^[0-9\\s,]*$");
            return (objNotIntPattern.IsMatch(strToCheck));
        }

        public static bool IsAlphaNumeric(string strToCheck)
        {
            // Letters, digits, whitespace and commas; the empty string also matches.
            Regex objAlphaPattern = new Regex("^[a-zA-Z0-9\\s,]*$");
            return (objAlphaPattern.IsMatch(strToCheck));
        }

        public static bool IsAlpha(string strToCheck)
        {
            Regex objAlphaPattern = new Regex("^[a-zA-Z\\s,]*$");
            return (objAlphaPattern.IsMatch(strToCheck));
        }

        public static bool IsAlphaNumericWithCertainSpecialCharacters(string strToCheck)
        {
            // Requires at least one character from letters, digits, '_', whitespace, '+', '-' and
            // '/'.
            Regex objAlphaPattern = new Regex("^[a-zA-Z0-9_\\s\\+\\-\\/]+$");
            return (objAlphaPattern.IsMatch(strToCheck));
        }

        private static bool IsValidEmail(string strIn)
        {
            bool isValid = false;
            try
            {
                isValid = System.Text.RegularExpressions.Regex.IsMatch
                  (strIn,
                  @"^(?("")("".+?""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$");
            }
            catch (Exception)
            {
            }

            return isValid;
        }
        #endregion Private methods
    }
}
