// Stand-in for VSTO's ServerDocument tool: attaches a customization to a document package by
// writing its assembly location, solution id and manifest URI into the custom properties.
using System;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.VisualStudio.Tools.Applications
{
    public static class ServerDocument
    {
        private static readonly XNamespace Custom = "http://schemas.openxmlformats.org/officeDocument/2006/custom-properties";
        private static readonly XNamespace VT = "http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes";
        private static readonly string[] Names = { "_AssemblyLocation", "_SolutionID", "_DeploymentManifestLocation" };
        private const string Part = "docProps/custom.xml";

        public static void AddCustomization(string documentPath, string assemblyName, Guid solutionId,
            Uri deploymentManifestUrl, bool notUsed, out string[] nonpublicCachedDataMembers)
        {
            // The out array is always empty here; the real tool lists the document's non-public
            // cached data members.
            nonpublicCachedDataMembers = new string[0];
            string[] values = { assemblyName, solutionId.ToString(), deploymentManifestUrl.ToString() };
            Edit(documentPath, root =>
            {
                if (root.Elements(Custom + "property").Any(p => Names.Contains((string)p.Attribute("name"))))
                    throw new InvalidOperationException("The document has a customization already.");
                int pid = root.Elements(Custom + "property").Select(p => (int)p.Attribute("pid")).DefaultIfEmpty(1).Max();
                for (int i = 0; i < Names.Length; i++)
                    root.Add(new XElement(Custom + "property", new XAttribute("fmtid", "{D5CDD505-2E9C-101B-9397-08002B2CF9AE}"),
                        new XAttribute("pid", ++pid), new XAttribute("name", Names[i]), new XElement(VT + "lpwstr", values[i])));
            });
        }

        public static void RemoveCustomization(string documentPath)
        {
            Edit(documentPath, root => root.Elements(Custom + "property").Where(p => Names.Contains((string)p.Attribute("name"))).Remove());
        }

        private static void Edit(string documentPath, Action<XElement> change)
        {
            using (ZipArchive zip = ZipFile.Open(documentPath, ZipArchiveMode.Update))
            {
                ZipArchiveEntry entry = zip.GetEntry(Part);
                XDocument doc;
                using (var s = entry.Open()) doc = XDocument.Load(s);
                change(doc.Root);
                entry.Delete();
                using (var s = zip.CreateEntry(Part).Open()) doc.Save(s);
            }
        }
    }
}
