/*
 * Keeps a single shared instance that reads base settings from Config and saves edited values
 * through ConfigurationFile. SaveConfigurationData compares each argument with the current value
 * from the matching getter and writes only the values that differ. It then saves the file once and
 * raises change events for five of the settings. Changes to the email receiver, XML path or DTD
 * path are saved but raise no event.
 */
using System.Configuration;

namespace SytaZa
{
    public class LTRBaseData
    {
        /// <summary>
        /// Handlers receive no arguments, so a subscriber reads the new value back through the
        /// getters.
        /// </summary>
        public delegate void BaseDataChangedHandler();

        public event BaseDataChangedHandler EICChanged;
        public event BaseDataChangedHandler ReceiverIdentificationChanged;
        public event BaseDataChangedHandler LanguageChanged;
        public event BaseDataChangedHandler InAreaChanged;
        public event BaseDataChangedHandler OutAreaChanged;

        /// <summary>
        /// Holds the one instance; it stays null until the first GetInstance call.
        /// </summary>
        private static LTRBaseData _lTRBaseData;

        /// <summary>
        /// Creates the instance on first use and returns the same object on every later call.
        /// </summary>
        public static LTRBaseData GetInstance()
        {
            if (_lTRBaseData == null)
            {
                _lTRBaseData = new LTRBaseData();
            }
            return _lTRBaseData;
        }

        /// <summary>
        /// A private constructor means other code can only get an instance through GetInstance.
        /// </summary>
        private LTRBaseData() { }

        // Sprache holen
        public string GetLanguage()
        {
            // Each getter reads Config on every call and keeps no copy, so it reflects whatever
            // Config currently holds.
            return Config.Language;
        }

        // Email-Empfänger holen
        public string GetEmailReceiver()
        {
            return Config.EmailReceiver;
        }

        // Absender-Kennnung holen
        public string GetSenderIdentification()
        {
            return Config.EIC;
        }


        // Empfänger-Kennung holen

        public string GetReceiverIdentification()
        {
            return Config.ReceiverIdentification;
        }

        // Xml-Pfad holen
        public string GetXMLPath()
        {
            return Config.XMLPath;
        }

        //DTD-Pfad holen
        public string GetDTDPath()
        {
            return Config.DTDPath;
        }

        // Eingangsbereich holen
        public string GetInArea()
        {
            return Config.InArea;
        }

        // Ausgangsbereich holen
        public string GetOutArea()
        {
            return Config.OutArea;
        }

        // Speichern der Konfigurationsdaten
        public void SaveConfigurationData(string language, string selectedXMLPath, string selectedXSDPath, string selectedDTDPath, string eic, string receiverIdentification, string emailReceiver, string inArea, string outArea)
        {
            // Änderungsstatus der einzelnen Konfigurationswerte
            bool langChanged = false;
            bool eicChanged = false;
            bool recChanged = false;
            bool inAreaChanged = false;
            bool outAreaChanged = false;

            // Änderung der einzelnen Werte ermitteln und in der Konfigurationsdatei/Registry speichern
            try
            {
                // String != compares values, so null versus an empty string counts as a change.
                // For example, if the stored language is "DE" and "DE" is passed, nothing is
                // written and LanguageChanged stays silent.
                if (language != GetLanguage())
                {
                    ConfigurationFile.Language = language;
                    langChanged = true;
                }

                    if (selectedXMLPath != GetXMLPath())
                    {
                        ConfigurationFile.XMLPath = selectedXMLPath;
                    }
                    //XSD-Pfad wird jetzt durch den DTD-Pfad ersetzt!
                    if (selectedDTDPath != GetDTDPath())
                    {
                        ConfigurationFile.DTDPath = selectedDTDPath;
                    }

                if (eic != GetSenderIdentification())
                {
                    ConfigurationFile.EIC = eic;
                    eicChanged = true;
                }

                if (receiverIdentification != GetReceiverIdentification())
                {
                    ConfigurationFile.ReceiverIdentification = receiverIdentification;
                    recChanged = true;
                }

                if (emailReceiver != GetEmailReceiver())
                {
                    ConfigurationFile.EmailReceiver = emailReceiver;
                }

                if (inArea != GetInArea())
                {
                    ConfigurationFile.InArea = inArea;
                    inAreaChanged = true;
                }

                if (outArea != GetOutArea())
                {
                    ConfigurationFile.OutArea = outArea;
                    outAreaChanged = true;
                }

                // Runs once, after all setters. If it or any earlier setter throws, the method
                // exits before the events below, so subscribers never see a change that was not
                // saved.
                ConfigurationFile.SaveConfigurationFile();
            }
            catch (ConfigurationErrorsException ex)
            {
                // A ConfigurationErrorsException is logged and rethrown like any other exception
                // type, so the caller learns of the failed save and no events are raised.
                Logger.Log("Fehler beim Speichern der Basisdaten: " + ex.Message, Logger.LogEntryType.Fehler);
                throw;
            }

            // Events auslösen, wenn sich Basisdaten geändert haben
            if (eicChanged && EICChanged != null)
            {
                EICChanged();
            }
            if (recChanged && ReceiverIdentificationChanged != null)
            {
                ReceiverIdentificationChanged();
            }
            if (langChanged && LanguageChanged != null)
            {
                LanguageChanged();
            }
            if (inAreaChanged && InAreaChanged != null)
            {
                InAreaChanged();
            }
            if (outAreaChanged && OutAreaChanged != null)
            {
                OutAreaChanged();
            }
        }
    }
}
