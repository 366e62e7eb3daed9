/*
 * Builds an auction message XML document in memory, checks it against a DTD and lets the user save
 * it to a file. The constructor opens a MemoryStream, writes the doctype and opens the
 * AuctionMessage root. MHSheetToXml and TSSheetToXml receive this instance, and WriteMHToXML and
 * WriteTSToXML are the public ways to append header and time series elements inside that root.
 * DoValidateLTRToXml closes the root, rewinds the buffer and parses it with DTD validation;
 * ValidateLTRToXml reports the result, and SaveLTRToXml also copies the buffer to a user-chosen
 * file. Because the root is closed during that step, one instance serves a single validation or
 * save pass.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Resolvers;
using System.Xml.Schema;

namespace SytaZa
{
    internal class LTRContentToXml
    {
        #region private members

        /// <summary>
        /// Holds the entire XML output; it is read back for validation and copied unchanged to the
        /// chosen file.
        /// </summary>
        private MemoryStream ms;
        /// <summary>
        /// Indenting writer over ms. The root it opens in the constructor stays open until
        /// WriteLTRFinish, so every Write*ToXML call lands inside AuctionMessage.
        /// </summary>
        private XmlWriter writer;

        private MHSheetConstruction mHSConstruction;
        /// <summary>
        /// Both constructions are taken from Globals once, at construction time; tSSConstruction is
        /// passed to both sheet writers.
        /// </summary>
        private TSSheetConstruction tSSConstruction;

        #endregion

        #region constructor

        public LTRContentToXml()
        {
            mHSConstruction = Globals.MessageHeader.MHSConstruction;
            tSSConstruction = Globals.Tabelle2.TSSConstruction;

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;

            ms = new MemoryStream();
            writer = XmlWriter.Create(ms, settings);
            // ValidateLTRXmlByDTD registers its preloaded DTD under this relative system id, so
            // the two strings must stay identical.
            writer.WriteDocType("AuctionMessage", null, "../eam_10/dtd/auctionmessage_xml.dtd", null);
            writer.WriteStartElement("AuctionMessage");
            writer.WriteAttributeString("DtdRelease", "0");
            writer.WriteAttributeString("DtdVersion", "1");
        }

        #endregion

        #region public methods

        /// <summary>
        /// Runs the build and validation once and only reports the outcome. On failure it shows the
        /// collected validation errors, and on success it shows and logs a confirmation; nothing is
        /// saved.
        /// </summary>
        public void ValidateLTRToXml()
        {

            bool valid = DoValidateLTRToXml(true);

            if (!valid)
            {
                // Added after any messages from the sheet writers and the DTD check, then fetched
                // together through ClearAndGetValidationErrorsLast(10).
                ValidationError.ValidationErrors.Add(ResManager.GetRessource("InvalidLTRContent"));
                string msg = ValidationError.ClearAndGetValidationErrorsLast(10);
                string title = ResManager.GetRessource("MessageBoxDefaultCaption");
                MessageBoxButtons buttons = MessageBoxButtons.OK;

                System.Windows.Forms.MessageBox.Show(msg, title, buttons);
            }
            else
            {
                string msg = ResManager.GetRessource("ValidLTRContent");
                string title = ResManager.GetRessource("MessageBoxDefaultCaption");
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                System.Windows.Forms.MessageBox.Show(msg, title, buttons);

                Logger.Log(msg, Logger.LogEntryType.Info);
            }
        }

        /// <summary>
        /// The two sheet writers run as separate statements, so the time series sheet is still
        /// written when the header sheet fails. WriteLTRFinish runs before the DTD check so the
        /// reader sees a closed document. The result is true only if both writers and the DTD check
        /// succeed.
        /// </summary>
        private Boolean DoValidateLTRToXml(Boolean collectValidationErrors)
        {            
            
            Boolean validationResult = true;
            Boolean savingSuccessful = true;
            
            //messageheader to xml
            Boolean mHSuccess = MHSheetToXml.SaveMHSContentToXML(validationResult, this, 
                mHSConstruction, tSSConstruction, collectValidationErrors);

            Boolean tSSSuccess = TSSheetToXml.SaveTSSContentToXML(validationResult, this, 
                tSSConstruction, collectValidationErrors);

            //finish the xml
            WriteLTRFinish();

            //xml dtd validation
            List<string> xmlErrors = ValidateLTRXmlByDTD();

            if (xmlErrors.Count > 0)
            {
                savingSuccessful = false;
                
                // The detailed text, one "\n - " line per reader message, goes only to the log.
                // For example, two messages give the ValidationError text followed by two dash
                // lines. The user-facing list gets just the generic ValidateDTDError entry.
                string errorMsg = ResManager.GetRessource("ValidationError");
                foreach (string errorMsgFragment in xmlErrors)
                {
                    errorMsg += "\n - " + errorMsgFragment;
                }
                
                if (collectValidationErrors)
                { 
                    ValidationError.ValidationErrors.Add(ResManager.GetRessource("ValidateDTDError")); 
                }
                
                Logger.Log(errorMsg, Logger.LogEntryType.Fehler);
            }

            return savingSuccessful && mHSuccess && tSSSuccess;
        }

        /// <summary>
        /// Returns the path that was written, or an empty string when validation fails, the dialog
        /// is cancelled or the write throws.
        /// </summary>
        public string SaveLTRToXml()
        {
            var validationResult = DoValidateLTRToXml(true);
            
            string strXmlResult = "";

            if (!validationResult)
            {
                ValidationError.ValidationErrors.Add(ResManager.GetRessource("InvalidLTRContentNotSaved"));
                string msg = ValidationError.ClearAndGetValidationErrorsLast(10);
                string title = ResManager.GetRessource("MessageBoxDefaultCaption");
                MessageBoxButtons buttons = MessageBoxButtons.OK;

                System.Windows.Forms.MessageBox.Show(msg, title, buttons);
            }
            else
            {
                // Only the file name part of this suggestion is used, as the dialog's default
                // name.
                string xmlFilename = mHSConstruction.CreateXmlFilename();

                strXmlResult = SaveXmlToFile(xmlFilename);

                if (!string.IsNullOrEmpty(strXmlResult))
                {
                    string msg = ResManager.GetRessource("ValidLTRContentSaved");
                    string title = ResManager.GetRessource("MessageBoxDefaultCaption");
                    MessageBoxButtons buttons = MessageBoxButtons.OK;

                    System.Windows.Forms.MessageBox.Show(msg, title, buttons);

                    Logger.Log(msg, Logger.LogEntryType.Info);
                }
            }
            return strXmlResult;
        }

        /// <summary>
        /// Returns the problems found; an empty list means valid. Handler messages, an empty or
        /// unseekable stream, and any exception (such as an unreadable DTD file or malformed XML)
        /// all become entries instead of propagating.
        /// </summary>
        private List<string> ValidateLTRXmlByDTD()
        {
            List<string> errorList = new List<string>();
            try
            {
                if (ms.CanSeek)
                {
                    if (ms.Length > 0)
                    {
                        // The writer leaves the position at the end of the data; without
                        // rewinding, the reader would see nothing.
                        ms.Position = 0;
                        
                        // Path.GetFullPath expands the doctype's relative system id against the
                        // current directory. The resolver answers that URI with the DTD text read
                        // from LTRBaseData's DTD folder, and XmlKnownDtds.None preloads nothing
                        // else.
                        string oldLocation = Path.GetFullPath("../eam_10/dtd/auctionmessage_xml.dtd");
                        string newLocation = Path.Combine(LTRBaseData.GetInstance().GetDTDPath(), "auctionmessage_xml.dtd");
                        
                        XmlPreloadedResolver resolver = new XmlPreloadedResolver(XmlKnownDtds.None);
                        resolver.Add(new Uri(oldLocation), File.ReadAllText(newLocation));
                        
                        XmlReaderSettings settings = new XmlReaderSettings()
                        {
                            XmlResolver = resolver,
                            DtdProcessing = DtdProcessing.Parse,
                            ValidationType = ValidationType.DTD
                        };
                        // Messages are collected instead of the reader throwing at the first
                        // problem, so every problem is reported.
                        settings.ValidationEventHandler += (o, e) => errorList.Add(e.Message);

                        var context = new XmlParserContext(null, null, "auctionmessage_xml", null, null, null, null, null, XmlSpace.None);

                        XmlReader reader = XmlReader.Create(ms, settings, context);
                        // Reading to the end is what drives validation; the nodes themselves are
                        // not used.
                        while (reader.Read()) { }
                    }
                    else
                    {
                        errorList.Add(ResManager.GetRessource("EmptyXMLStream"));                        
                    }

                }
                else
                {
                    errorList.Add(ResManager.GetRessource("InvalidXMLStream"));      
                }
            }
            catch (Exception ex)
            {
                errorList.Add(ex.Message);
            }

            return errorList;

        }

        /// <summary>
        /// Ends the AuctionMessage root and pushes buffered output into ms. After this the writer
        /// has no open element left, so a second pass on the same instance cannot close it again.
        /// </summary>
        private void WriteLTRFinish()
        {
            writer.WriteEndElement();
            writer.Flush();
        }

        /// <summary>
        /// The dialog starts in the configured XML folder when one is set and asks before
        /// overwriting. It returns the chosen path, or an empty string after a cancel or a failed
        /// write.
        /// </summary>
        private string SaveXmlToFile(string xmlFileName)
        {
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                //initial directory
                string xmlPath = LTRBaseData.GetInstance().GetXMLPath();

                if (!string.IsNullOrEmpty(xmlPath))
                { saveDialog.InitialDirectory = xmlPath; }

                saveDialog.Filter = "xml (*.xml)|*.xml";
                saveDialog.DefaultExt = "xml";
                saveDialog.OverwritePrompt = true;
                saveDialog.FileName = Path.GetFileName(xmlFileName);

                if ((saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) && !string.IsNullOrEmpty(saveDialog.FileName))
                {
                    try
                    {
                        using (Stream s = saveDialog.OpenFile())
                        {
                            // MemoryStream.WriteTo copies the whole buffer regardless of Position,
                            // so the read during validation does not shorten the output.
                            ms.WriteTo(s);
                        }
                        return saveDialog.FileName;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ResManager.GetRessource("XMLSaveError") + ex.Message, ResManager.GetRessource("MessageBoxDefaultCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Writes one element per legend entry, named by that entry, with the matching headerData
        /// value in attribute v, so headerData needs at least legendText.Length entries. In
        /// GetMessageHeaderLegend order, indices 6 and 8 are SenderIdentification and
        /// ReceiverIdentification, which get the coding scheme attribute.
        /// </summary>
        public void WriteMHToXML(string[] legendText, string[] headerData)
        {
            for (int index = 0; index < legendText.Length; index++)
            {
                writer.WriteStartElement(legendText[index]);
                writer.WriteAttributeString("v", headerData[index]);

                if (index == 6 || index == 8)
                {
                    writer.WriteAttributeString(LTRHeaders.CodingScheme, LTRHeaders.CodingSchemeValue);
                }

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// The Period element opened by WriteTSHeaderToXML is closed at the end of
        /// WriteTSValuesToXML. The two helpers must therefore run as a pair, in this order, before
        /// this method's own end tag closes AuctionTimeSeries.
        /// </summary>
        public void WriteTSToXML(string[] legendText, string[] headerData, string[] values)
        {
            writer.WriteStartElement("AuctionTimeSeries");

            //header
            WriteTSHeaderToXML(legendText, headerData);
            WriteTSValuesToXML(values);

            writer.WriteEndElement();
            //grid
            writer.Flush();

        }

        /// <summary>
        /// With n headerData entries, the loop writes indices 0 to n-2, index n-1 goes into a new
        /// Period element, and one more element named legendText[n] follows, so legendText needs at
        /// least n+2 entries. For example, n = 12 writes 0–10, then Period holding 11, then an
        /// element named by index 12.
        /// </summary>
        private void WriteTSHeaderToXML(string[] legendText, string[] headerData)
        {
            int i = 0;
            while (i < headerData.Length - 1)
            {
                writer.WriteStartElement(legendText[i]);
                writer.WriteAttributeString("v", headerData[i]);

                // The test runs before i++, so indices 5 to 8 get the coding scheme attribute. In
                // GetTimeSeriesHeaderLegend order those are OutArea, InArea, OutParty and InParty.
                if (i > 4 && i < 9)
                {
                    writer.WriteAttributeString(LTRHeaders.CodingScheme, LTRHeaders.CodingSchemeValue);
                }
                i++;

                writer.WriteEndElement();

            }

            // Left open here; the last WriteEndElement in WriteTSValuesToXML closes it.
            writer.WriteStartElement("Period");
            writer.WriteStartElement(legendText[i]);
            writer.WriteAttributeString("v", headerData[i]);
            writer.WriteEndElement();

            i++;
            writer.WriteStartElement(legendText[i]);
            i++;
            writer.WriteAttributeString("v", legendText[i]);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Each value becomes an Interval holding a 1-based Pos and the value as Qty; three values
        /// give Pos 1, 2, 3. An empty array writes no Interval but still closes Period.
        /// </summary>
        private void WriteTSValuesToXML(string[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                writer.WriteStartElement("Interval");
                writer.WriteStartElement("Pos");
                writer.WriteAttributeString("v", (i + 1).ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("Qty");
                writer.WriteAttributeString("v", values[i]);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            // Closes the Period from WriteTSHeaderToXML, not AuctionTimeSeries.
            writer.WriteEndElement();
            //grid
        }
        #endregion        
    }
}
