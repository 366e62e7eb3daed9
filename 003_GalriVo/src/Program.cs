/*
 * Deletes one config file under the user's roaming application data folder and reports the outcome
 * in German on the console. If anything throws, it rebuilds the folder path separately so it can
 * tell the user where to delete the file by hand. It then waits for input before exiting.
 */
using System;
using System.IO;

namespace GalriVo
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                // Konfigurationsdatei löschen
                string settingsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Microsoft\Templates\LTR_Xml_Converter\LTR_Xml_Converter.config");

                // A missing file is not treated as an error; it gets its own message.
                if (File.Exists(settingsPath))
                {
                    File.Delete(settingsPath);
                    Console.WriteLine("Die LTR Xml Converter Konfigurations-Datei wurde erfolgreich gelöscht.");
                }
                else
                {
                    Console.WriteLine("Die LTR Xml Converter Konfigurations-Datei war nicht vorhanden und musste daher nicht gelöscht werden.");
                }
            }
            catch (Exception)
            {
                string conf = string.Empty;
                // Records whether the fallback path could be built; if not, only the path hint is
                // dropped, and the general error message still prints.
                bool confPath = true;

                try
                {
                    conf = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Microsoft\Templates\LTR_Xml_Converter\");
                }
                catch (Exception)
                {
                    confPath = false;
                }

                Console.WriteLine("Es trat ein Fehler auf, die LTR Xml Converter Konfigurations-Datei konnte nicht gelöscht werden. Bitte löschen Sie diese selbst über das Dateisystem.");
                if (confPath)
                {
                    Console.WriteLine("\r\nDie LTR Xml Converter Konfigurations-Datei heißt \"LTR_Xml_Converter.config\" und befindet sich in folgendem Pfad \"{0}\".", conf);
                }
            }

            Console.WriteLine("\r\nDrücken Sie eine beliebige Taste am das Programm zu beenden.");
            // Keeps the console open until a line is entered.
            Console.ReadLine();
        }
    }
}
