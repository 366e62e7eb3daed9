/*
 * Looks up a localized string by name in the assembly's embedded resource set, using German when
 * Config.Language is "Deutsch" and English otherwise. A new ResourceManager is created on every
 * call.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Resources;
namespace SytaZa
{
    public class ResManager
    {
        public static string GetRessource(string ressourceName)
        {
            ResourceManager rm = new ResourceManager("SytaZa.GlobalResources.LTRResources", System.Reflection.Assembly.GetExecutingAssembly());
            string ressource = "";

            System.Globalization.CultureInfo cult;
            // Any value other than exactly "Deutsch", including null, falls back to English.
            switch (Config.Language)
            {
                case "Deutsch":
                    cult = new System.Globalization.CultureInfo("de");
                    break;
                default:
                    cult = new System.Globalization.CultureInfo("en");
                    break;
            }

            try
            {
                ressource = rm.GetString(ressourceName, cult);
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the method returns an empty string rather
                // than throwing. A name that is simply absent makes GetString return null, which
                // is passed straight to the caller.
                Logger.Log("Ressource error: " + ex.Message, Logger.LogEntryType.Fehler);
            }

            return ressource;
        }
    }
}
