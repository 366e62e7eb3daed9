/*
 * Reads an install directory and an optional maintenance switch from the command line, then sets
 * up an installed Excel add-in in that directory. A process without administrator rights only
 * relaunches itself elevated with the same switches, waits, and fails if the child fails. The
 * elevated run optionally writes a VBScript that reruns this executable during a reinstall. It
 * then reattaches the VSTO customization to the Excel template and writes the directory into the
 * configuration file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.VisualStudio.Tools.Applications;

namespace SetExcelDocumentProperties
{
    class Program
    {
        static int Main(string[] args)
        {
            if ((args == null) || (args.Count() <= 0))
            {
                throw new Exception("Parameter install directory have to be specified (/installDirectory:\"C:\\Example\")");
            }
            bool createMaintenanceCustomAction = false;
            string installDirectory = String.Empty;

            for (int i = 0; i <= args.Count() - 1; i++)
            {
                // Splitting into at most two parts keeps the drive colon in the value, so
                // "/installDirectory:X:\App" gives "/installDirectory" and "X:\App". A bare
                // "/installDirectory" gives one part, and reading index 1 then throws.
                string[] parameterSplitted = new Regex(":").Split(args[i], 2);
                switch (parameterSplitted[0])
                {
                    case "/createMaintenanceCustomAction":
                        createMaintenanceCustomAction = true;
                        break;
                    case "/installDirectory":
                        installDirectory = parameterSplitted[1];
                        break;
                    default: break;
                }
            }

            installDirectory = installDirectory ?? String.Empty;
            // Drops the first and last character, which are taken to be padding. For example
            // "_X:\App_" (length 8) loses index 0, then is cut to 6 characters: "X:\App". A value
            // of one or two characters ends up empty and is rejected below.
            installDirectory = installDirectory.Length >= 2 ? installDirectory.Remove(0, 1).Remove(installDirectory.Length - 2) : String.Empty;
            if (installDirectory == String.Empty)
            {
                throw new Exception("Parameter install directory have to be specified (/installDirectory:\"C:\\Example\")");
            }

            string assemblyLocation = Path.Combine(installDirectory, "SytaZa.dll");
            Guid solutionID = new Guid("a8eddfa0-66a4-4c4c-a6f5-00b1141bd0c3");
            Uri deploymentManifestLocation = new Uri(Path.Combine(installDirectory, "SytaZa.vsto"), UriKind.Absolute);
            string documentLocation = Path.Combine(installDirectory, "QUASANIX LTR XML Converter.xltx");
            string maintenanceCustomActionLocation = Path.Combine(installDirectory, "MaintenanceCustomAction.vbs");
            string configurationLocation = Path.Combine(installDirectory, "LTR_Xml_Converter.config");
            string installCustomActionLocation = Path.Combine(installDirectory, "SetExcelDokumentProperties.exe");

            // Under UAC an unelevated token reports no Administrator role, so only an elevated
            // process does the file work.
            if (!IsAdministrator())
            {
                string arguments = createMaintenanceCustomAction ? "/createMaintenanceCustomAction " : String.Empty;
                // Windows argument parsing removes the quotes but keeps the spaces inside them, so
                // the child receives " X:\App ". Its step that drops the first and last character
                // then removes exactly these spaces.
                arguments = arguments + String.Format("/installDirectory:\" {0} \"", installDirectory);

                ProcessStartInfo startInfo = new ProcessStartInfo(Assembly.GetEntryAssembly().Location, arguments);
                // The "runas" verb requests elevation, which shows the UAC prompt.
                startInfo.Verb = "runas";

                Process process = new Process { EnableRaisingEvents = true, StartInfo = startInfo };
                process.Start();
                process.WaitForExit();

                // The child returns 0 unless it throws, so any failure in the elevated run
                // surfaces here as an exception.
                if (process.ExitCode != 0)
                    throw new Exception("Error occurred.");
            }
            else
            {
                if (createMaintenanceCustomAction)
                {
                    CreateMainteanceCustomAction(maintenanceCustomActionLocation, installCustomActionLocation, installDirectory);
                }
                SetExcelDocumentProperties(documentLocation, assemblyLocation, solutionID, deploymentManifestLocation);
                SetConfigurationValues(configurationLocation, installDirectory);
            }
            return 0;
        }

        private static void CreateMainteanceCustomAction(string maintenanceCustomActionLocation, string installCustomActionLocation, string installDirectory)
        {
            // The script does nothing unless a named /reinstallmode argument has a value.
            // Otherwise it runs this executable hidden (window style 0), waits for it (True), and
            // raises error 51 on a nonzero exit. The paths are spliced into VBScript string
            // literals to rebuild the padded, quoted argument.
            string script = @"dim reinstallmode
if WScript.Arguments.Named.Exists(""reinstallmode"") then
    reinstallmode = WScript.Arguments.Named(""reinstallmode"")
end if
if reinstallmode = """" or reinstallmode = Empty then
    WScript.Quit
end if
Dim oShell, exitCode, arguments
Set oShell = CreateObject(""WScript.Shell"")
arguments = "" /installDirectory:"""" " + installDirectory + @" """"""
exitCode = oShell.Run(""""""" + installCustomActionLocation + @""""""" & arguments, 0, True)
if not exitCode = 0 then
    Err.Raise 51
end if";
            // Encoding.Unicode writes UTF-16 with a byte order mark.
            File.WriteAllText(maintenanceCustomActionLocation, script, Encoding.Unicode);
        }

        private static void SetExcelDocumentProperties(string documentLocation, string assemblyLocation, Guid solutionID, Uri deploymentManifestLocation)
        {
            string[] diagnostics = null;
            // Clears any existing customization before the one from the given assembly, solution
            // ID and deployment manifest is attached.
            ServerDocument.RemoveCustomization(documentLocation);
            ServerDocument.AddCustomization(documentLocation, assemblyLocation, solutionID, deploymentManifestLocation, true, out diagnostics);
        }

        private static void SetConfigurationValues(string configurationLocation, string installDirectory)
        {
            XmlDocument configuration = new XmlDocument();
            configuration.LoadXml(File.ReadAllText(configurationLocation));
            // This throws if the DTDPath element is absent. The directory replaces the element's
            // text, so characters such as "&" are escaped and not read as markup.
            configuration.SelectSingleNode("/configuration/DTDPath").InnerText = installDirectory;           
            File.WriteAllText(configurationLocation, configuration.InnerXml);
        }

        public static bool IsAdministrator()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
    }
}
