/*
 * Exposes the application settings read-only by forwarding each property to the matching
 * ConfigurationFile property. Each getter catches any exception from that read, passes it to
 * WriteConfigErrorToLog, and returns an empty string instead. Callers therefore never see a read
 * failure, but they also cannot tell a failed read from a setting that is really empty.
 * ConfigurationFile holds no document until LoadConfigurationFile has run, so reading a setting
 * here before then yields an empty string and a log entry.
 */
using System;

namespace SytaZa
{
    /// <summary>
    /// Stellt einen Zugriff auf die Anwendungskonfiguration <see cref="ConfigurationFile"/> bereit.
    /// </summary>
    class Config
    {
        #region Felder

        /// <summary>
        /// Fallback result for every getter after a failed read. It is an empty string, not null.
        /// </summary>
        private static string empty = "";
        #endregion


        #region Konfigurationseinstellungen
        /// <summary>
        /// Liefert die Produktversion aus der Konfigurationsdatei zurück.
        /// </summary>
        /// <returns></returns>
        public static string ProductVersion
        {
            get
            {
                try
                {
                    // The version is a constant in ConfigurationFile, so unlike the other settings
                    // it does not depend on a loaded document.
                    return ConfigurationFile.ProductVersion;
                }
                catch (Exception ex)
                {
                    // A successful read returns from inside the try. Control reaches the return
                    // below only after this catch has logged the error.
                    WriteConfigErrorToLog(ex);
                }
                return empty;
            }
        }

        /// <summary>
        /// Liefert die Zuordnung des Sprachnamens zum 2-stelligen Ländercode zurück.
        /// </summary>
        /// <returns></returns>
        public static string Language
        {
            get
            {
                try
                {
                    // A missing node or an unloaded document makes this read throw. The catch
                    // turns that into a log entry and an empty result rather than passing the
                    // exception on.
                    return ConfigurationFile.Language;
                }
                catch (Exception ex)
                {
                    WriteConfigErrorToLog(ex);
                }
                return empty;
            }
        }

        /// <summary>
        /// Liefert den E-Mail-Empfänger für die Rückmeldung zurück.
        /// </summary>
        /// <returns></returns>
        public static string EmailReceiver
        {
            get
            {
                try
                {
                    return ConfigurationFile.EmailReceiver;
                }
                catch (Exception ex)
                {
                    WriteConfigErrorToLog(ex);
                }
                return empty;
            }
        }

        /// <summary>
        /// Liefert den Pfad zur DTD zurück.
        /// </summary>
        /// <returns></returns>
        public static string DTDPath
        {
            get
            {
                try
                {
                    // An empty result here is ambiguous: it can be a setting that is really empty
                    // or a read that failed and was only logged.
                    return ConfigurationFile.DTDPath;
                }
                catch (Exception ex)
                {
                    WriteConfigErrorToLog(ex);
                }
                return empty;
            }
        }

        /// <summary>
        /// Liefert den Pfad für die Ablage der LTR-XML zurück.
        /// </summary>
        /// <returns></returns>
        public static string XMLPath
        {
            get
            {
                try
                {
                    return ConfigurationFile.XMLPath;
                }
                catch (Exception ex)
                {
                    WriteConfigErrorToLog(ex);
                }
                return empty;
            }
        }

        /// <summary>
        /// Liefert den DE-EIC zurück.
        /// </summary>
        /// <returns></returns>
        public static string EIC
        {
            get
            {
                try
                {
                    // The catch takes every exception type, so any failure while reading is
                    // handled the same way as a missing node.
                    return ConfigurationFile.EIC;
                }
                catch (Exception ex)
                {
                    WriteConfigErrorToLog(ex);
                }
                return empty;
            }
        }

        /// <summary>
        /// Liefert die Empfängerkennung zurück.
        /// </summary>
        /// <returns></returns>
        public static string ReceiverIdentification
        {
            get
            {
                try
                {
                    return ConfigurationFile.ReceiverIdentification;
                }
                catch (Exception ex)
                {
                    WriteConfigErrorToLog(ex);
                }
                return empty;
            }
        }

        /// <summary>
        /// Liefert das Outbalancing-Gebiet zurück.
        /// </summary>
        /// <returns></returns>
        public static string OutArea
        {
            get
            {
                try
                {
                    // Each failed read writes its own log entry, so repeated access to a broken
                    // setting logs repeatedly.
                    return ConfigurationFile.OutArea;
                }
                catch (Exception ex)
                {
                    WriteConfigErrorToLog(ex);
                }
                return empty;
            }
        }

        /// <summary>
        /// Liefert das Inbalancing-Gebiet zurück.
        /// </summary>
        /// <returns></returns>
        public static string InArea
        {
            get
            {
                try
                {
                    return ConfigurationFile.InArea;
                }
                catch (Exception ex)
                {
                    WriteConfigErrorToLog(ex);
                }
                return empty;
            }
        }
        #endregion

        /// <summary>
        /// Writes one entry of type Fehler whose text is a fixed German prefix followed by the
        /// exception message.
        /// </summary>
        private static void WriteConfigErrorToLog(Exception ex)
        {
            string message = "";
            // With a null exception the message stays empty, and the entry holds only the prefix.
            if (ex != null)
            {
                message = ex.Message;
            }
            Logger.Log("Fehler beim Lesen der Konfigurationsdatei: " + message, Logger.LogEntryType.Fehler); 
        }
    }
}
