using System;
using System.IO;
using System.Xml;
using System.Reflection;

namespace SytaZa
{
    /// <summary>
    /// Stellt einen Zugriff auf die Anwendungskonfiguration bereit.
    /// </summary>
    public static class ConfigurationFile
    {

        #region Felder

        /// <summary>
        /// Per-user location in the roaming application data folder; evaluated once, when the class
        /// is first used.
        /// </summary>
        private static string ConfigurationFilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), 
            @"Microsoft\Templates\LTR_Xml_Converter\LTR_Xml_Converter.config");
        // das konkrete Konfigurationsobjekt (wird erst bei Bedarf aus xml-Datei ausgelesen und geladen)
        private static XmlDocument Configuration = null;
        
        private const string _productVersion = "1.0.6";
        #endregion


        #region Methoden

        /// <summary>
        /// Prüft, ob irgendwo eine Konfigurationsdatei mit richtigem Namen im dafür vorgesehenen Ordner existiert. Falls nicht, wird eine neue Datei erzeugt.
        /// </summary>
        private static void CreateIfNotExistsConfigurationFile()
        {
            // Konfigurationsdatei erzeugen, falls nicht vorhanden
            if (!File.Exists(ConfigurationFilePath))
            {
                // File.WriteAllText does not create missing folders, so the directory has to exist
                // first.
                if (!Directory.Exists(Path.GetDirectoryName(ConfigurationFilePath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(ConfigurationFilePath));
                }
                // Seeds the user file from the template next to the assembly; an existing user
                // file is never overwritten, and a missing template throws.
                File.WriteAllText(ConfigurationFilePath, File.ReadAllText( Path.Combine(AssemblyDirectory, "LTR_Xml_Converter.config")));
            }
        }

        /// <summary>
        /// Lädt die Konfigurationsdatei.
        /// </summary>
        public static void LoadConfigurationFile()
        {
            CreateIfNotExistsConfigurationFile();

            XmlDocument configuration = new XmlDocument();
            // No resolver, so a DTD or external entity referenced by the file is not fetched while
            // loading.
            configuration.XmlResolver = null;
            configuration.LoadXml(File.ReadAllText(ConfigurationFilePath));
            // Assigned only after parsing succeeded, so a malformed file leaves the previously
            // loaded configuration in place.
            Configuration = configuration;
        }
        /// <summary>
        /// Speichert die Konfigurationsdatei.
        /// </summary>
        public static void SaveConfigurationFile()
        {
            // Writes the in-memory document, including every setter change since loading; throws
            // if LoadConfigurationFile never ran.
            File.WriteAllText(ConfigurationFilePath, Configuration.InnerXml);
        }
        #endregion


        #region Eigenschaften
        /// <summary>
        /// Liefert/setzt die Zuordnung des Sprachnamens zum 2-stelligen Ländercode.
        /// </summary>
        public static string Language
        {
            get
            {
                // Returns the unescaped text, e.g. "&amp;" in the file as "&". Every getter here
                // throws if the node is missing or nothing is loaded.
                return Configuration.SelectSingleNode("/configuration/Language").InnerText;
            }
            set
            {
                // The value is stored as text, so "&" or "<" is escaped. Changes stay in memory
                // until SaveConfigurationFile.
                Configuration.SelectSingleNode("/configuration/Language").InnerText = value;
            }
        }

        /// <summary>
        /// Liefert/setzt den E-Mail-Empfänger für die Rückmeldung.
        /// </summary>
        public static string EmailReceiver
        {
            get
            {
                return Configuration.SelectSingleNode("/configuration/EmailReceiver").InnerText;
            }
            set
            {
                Configuration.SelectSingleNode("/configuration/EmailReceiver").InnerText = value;
            }
        }

        /// <summary>
        /// Liefert/setzt den Pfad zur DTD.
        /// </summary>
        public static string DTDPath
        {
            get
            {
                return Configuration.SelectSingleNode("/configuration/DTDPath").InnerText;
            }
            set
            {
                Configuration.SelectSingleNode("/configuration/DTDPath").InnerText = value;
            }
        }

        /// <summary>
        /// Liefert/setzt den Pfad für die Ablage der LTR-XML.
        /// </summary>
        public static string XMLPath
        {
            get
            {
                return Configuration.SelectSingleNode("/configuration/XMLPath").InnerText;
            }
            set
            {
                Configuration.SelectSingleNode("/configuration/XMLPath").InnerText = value;
            }
        }

        /// <summary>
        /// Liefert/setzt den DE-EIC zurück.
        /// </summary>
        public static string EIC
        {
            get
            {
                return Configuration.SelectSingleNode("/configuration/EIC").InnerText;
            }
            set
            {
                Configuration.SelectSingleNode("/configuration/EIC").InnerText = value;
            }
        }

        /// <summary>
        /// Liefert/setzt die Empfängerkennung zurück.
        /// </summary>
        public static string ReceiverIdentification
        {
            get
            {
                return Configuration.SelectSingleNode("/configuration/ReceiverIdentification").InnerText;
            }
            set
            {
                Configuration.SelectSingleNode("/configuration/ReceiverIdentification").InnerText = value;
            }
        }

        /// <summary>
        /// Liefert/setzt das Outbalancing-Gebiet zurück.
        /// </summary>
        public static string OutArea
        {
            get
            {
                return Configuration.SelectSingleNode("/configuration/OutArea").InnerText;
            }
            set
            {
                Configuration.SelectSingleNode("/configuration/OutArea").InnerText = value;
            }
        }

        /// <summary>
        /// Liefert/setzt das Inbalancing-Gebiet zurück.
        /// </summary>
        public static string InArea
        {
            get
            {
                return Configuration.SelectSingleNode("/configuration/InArea").InnerText;
            }
            set
            {
                Configuration.SelectSingleNode("/configuration/InArea").InnerText = value;
            }
        }

        /// <summary>
        /// Liefert die Produktversion zurück.
        /// </summary>
        public static string ProductVersion
        {
            get
            {
                 return _productVersion;
            }
        }

        /// <summary>
        /// Liefert den Pfad zum Verzeichnis der eigenen Assembly zurück.
        /// </summary>
        public static string AssemblyDirectory
        {
            get
            {
                // CodeBase is a file URI and the builder's path comes back percent-escaped, e.g. a
                // space as %20; unescaping restores it before the folder name is taken.
                string codeBase = Assembly.GetExecutingAssembly().CodeBase;
                UriBuilder uri = new UriBuilder(codeBase);
                string path = Uri.UnescapeDataString(uri.Path);
                return Path.GetDirectoryName(path);
            }
        }
        #endregion
    }
}
