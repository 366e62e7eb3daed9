/*
 * Holds the fixed values that the sheet-to-XML code works with: XML element names for the message
 * header and the time series header, fixed codes, row and column positions on the two sheets,
 * interval counts, colours and the coding scheme attribute. Every field is static and read through
 * a getter-only property, and the private constructor keeps instances from being created. The four
 * array methods come in pairs: a legend array of element names and a content array whose entry at
 * the same index belongs to that name. WriteMHToXML and WriteTSHeaderToXML in LTRContentToXml walk
 * such arrays index by index.
 */
using System.Drawing;

namespace SytaZa
{
    public class LTRHeaders
    {
        #region private members

        //header
        private static readonly string _lDocumentIdentification = "DocumentIdentification";
        private static readonly string _lDocumentType = "DocumentType";
        private static readonly string _lDocumentVersion = "DocumentVersion";
        private static readonly string _lDocumentProcessType = "DocumentProcessType";
        private static readonly string _lDocumentClassificationType = "DocumentClassificationType";
        private static readonly string _lDateOfDocumentCreation = "DateOfDocumentCreation";
        private static readonly string _lSenderIdentification = "SenderIdentification";
        private static readonly string _lSenderRole = "SenderRole";
        private static readonly string _lReceiverIdentification = "ReceiverIdentification";
        private static readonly string _lReceiverRole = "ReceiverRole";
        /// <summary>
        /// Last of the eleven header names, index 10 in GetMessageHeaderLegend; its value slot in
        /// GetMessageHeader is empty.
        /// </summary>
        private static readonly string _lAuctionTimeInterval = "AuctionTimeInterval";

        //time series header
        private static readonly string _lAuctionTimeSeriesIdentification = "AuctionTimeSeriesIdentification";
        /// <summary>
        /// The twelve names from _lAuctionTimeSeriesIdentification to _lMeasurementUnit form
        /// GetTimeSeriesHeaderLegend in declaration order, so their positions are the indices that
        /// WriteTSHeaderToXML tests.
        /// </summary>
        private static readonly string _lAuctionTimeSeriesVersion = "AuctionTimeSeriesVersion";
        private static readonly string _lBusinessType = "BusinessType";
        private static readonly string _lProduct = "Product";
        private static readonly string _lObjectAggregation = "ObjectAggregation";
        private static readonly string _lOutArea = "OutArea";
        private static readonly string _lInArea = "InArea";
        private static readonly string _lOutParty = "OutParty";
        private static readonly string _lInParty = "InParty";
        private static readonly string _lCapacityContractType = "CapacityContractType";
        private static readonly string _lCapacityAgreementIdentification = "CapacityAgreementIdentification";
        /// <summary>
        /// Index 11, the last time series name. When headerData has the 12 entries of
        /// GetTimeSeriesHeader, this is the index WriteTSHeaderToXML places inside Period.
        /// </summary>
        private static readonly string _lMeasurementUnit = "MeasurementUnit";

        /// <summary>
        /// These codes are copied into GetMessageHeader at the indices of DocumentType,
        /// DocumentProcessType, DocumentClassificationType, SenderRole and ReceiverRole.
        /// </summary>
        private static readonly string _documentType = "X02";
        private static readonly string _documentProcessType = "A01";
        /// <summary>
        /// Fills the DocumentClassificationType slot, index 4 of GetMessageHeader.
        /// </summary>
        private static readonly string _processClassificationType = "A01";
        private static readonly string _senderRole = "A01";
        private static readonly string _receiverRole = "A07";
        
        //MHS
        private static readonly int _mHRowDocumentVersion = 4;
        /// <summary>
        /// Each message header value sits in column B, on rows 2, 4, 7, 8, 10 and 12 for
        /// identification, version, creation date, sender, receiver and auction time interval. The
        /// legend column is A.
        /// </summary>
        private static readonly string _mHColumnDocumentVersion = "B";

        private static readonly int _mHRowDocumentIdentification = 2;
        private static readonly string _mHColumnDocumentIdentification = "B";

        private static readonly int _mHRowDateOfDocumentCreation = 7;
        private static readonly string _mHColumnDateOfDocumentCreation = "B";

        private static readonly int _mHRowSenderIdentification = 8;
        private static readonly string _mHColumnSenderIdentification = "B";

        private static readonly int _mHRowReceiverIdentification = 10;
        private static readonly string _mHColumnReceiverIdentification = "B";

        private static readonly int _mHRowAuctionTimeInterval = 12;
        private static readonly string _mHColumnAuctionTimeInterval = "B";

        private static readonly string _mHColumnLegend = "A";
        private static string _mHLtr = "_LTR_";

        //TSS
        private static readonly string _tSSStartColumnTSLegend = "A";
        /// <summary>
        /// On the time series sheet, the legend starts in column A, B and C hold the interval
        /// delimiter and end, and D holds the initial interval. D is also the party column.
        /// </summary>
        private static readonly string _tSSColumnTIDelimeter = "B";
        private static readonly string _tSSColumnTIEnd = "C";
        private static readonly string _tSSColumnInitialTimeInterval = "D";

        private static readonly int _tSSStartRowTSTitle = 1;
        /// <summary>
        /// Row 14 is used both as the interval title start row and as TSSRowTimeInterval. The
        /// header row, 16, lies directly above the first interval row, 17.
        /// </summary>
        private static readonly int _tSSStartRowTSIntervalTitle = 14;
        private static readonly int _tSSStartRowTSHeader = 16;
        private static readonly int _tSSStartRowTSIntervals = 17;

        private static readonly int _tSSRowTimeInterval = 14;
        /// <summary>
        /// Rows 7 to 10 hold out area, in area, out party and in party, the same order as indices 5
        /// to 8 of GetTimeSeriesHeaderLegend.
        /// </summary>
        private static readonly int _tSSRowOutArea = 7;
        private static readonly int _tSSRowInArea = 8;
        private static readonly int _tSSRowOutParty = 9;
        private static readonly int _tSSRowInParty = 10;

        private static readonly string _tSSColumnParty = "D";


        /// <summary>
        /// The time series id is on row 2 and its version on row 3; the id length limit of 35 is
        /// kept in _tSSAuctionTSIDMaxLength.
        /// </summary>
        private static readonly int _tSSRowAuctionTSID = 2;
        private static readonly int _tSSRowAuctionTSVersion = 3;

        /// <summary>
        /// Two fixed time suffixes that differ only in the hour.
        /// </summary>
        private static readonly string _tSSTimeintervalST = "T22:00Z";
        private static readonly string _tSSTimeintervalWT = "T23:00Z";

        private static readonly string _tSSTIDelimeter = "-";

        private static readonly int _tSSAuctionTSIDMaxLength = 35;
        private static readonly int _tSSMaxNumTS = 14;
        private static readonly int _tSSNumTimeIntervalsNormal = 96;
        /// <summary>
        /// 100 is four more and 92 four fewer than the 96 of _tSSNumTimeIntervalsNormal.
        /// </summary>
        private static readonly int _tSSNumTimeIntervalsToWinter = 100;
        private static readonly int _tSSNumTimeIntervalsToSummer = 92;

        //Farben

        private static readonly string _empty = "";

        /// <summary>
        /// Color.FromArgb with three components yields fully opaque colours.
        /// </summary>
        private static readonly Color _lime = Color.FromArgb(190, 189, 0);
        private static readonly Color _petrol = Color.FromArgb(0, 71, 84);
        private static readonly Color _tngbright = Color.FromArgb(229, 229, 153);
        private static readonly Color _tngblue = Color.FromArgb(102, 145, 152);
        private static readonly Color _black = Color.FromArgb(0, 0, 0);
        private static readonly Color _white = Color.FromArgb(255, 255, 255);
        /// <summary>
        /// Static readonly initialisers run in textual order, so _lime must stay declared above
        /// this line. ColorTILegend and Lime then return the same colour; if the order were
        /// swapped, this field would copy the default Color.
        /// </summary>
        private static readonly Color _colorTILegend = _lime;

        //XML
        private static readonly string _codingScheme = "codingScheme";
        /// <summary>
        /// The attribute name and value that LTRContentToXml adds to selected header elements
        /// through CodingScheme and CodingSchemeValue.
        /// </summary>
        private static readonly string _codingSchemeValue = "A01";

        private static string _pwd = "<SHEET_PASSWORD>";

        #endregion

        #region private construktor

        /// <summary>
        /// Private, so the class is used only through its static members.
        /// </summary>
        private LTRHeaders()
        {
        }
        #endregion

        #region public properties

        //MHS

        public static int MHRowDocumentVersion
        {
            get
            {
                return _mHRowDocumentVersion;
            }
        }

        public static string MHColumnDocumentVersion
        {
            get
            {
                return _mHColumnDocumentVersion;
            }
        }

        public static int MHRowDocumentIdentification
        {
            get
            {
                return _mHRowDocumentIdentification;
            }
        }

        public static string MHColumnDocumentIdentification
        {
            get
            {
                return _mHColumnDocumentIdentification;
            }
        }

        public static int MHRowDateOfDocumentCreation
        {
            get
            {
                return _mHRowDateOfDocumentCreation;
            }
        }

        public static string MHColumnDateOfDocumentCreation
        {
            get
            {
                return _mHColumnDateOfDocumentCreation;
            }
        }

        public static int MHRowSenderIdentification
        {
            get
            {
                return _mHRowSenderIdentification;
            }
        }

        public static string MHColumnSenderIdentification
        {
            get
            {
                return _mHColumnSenderIdentification;
            }
        }

        public static int MHRowReceiverIdentification
        {
            get
            {
                return _mHRowReceiverIdentification;
            }
        }

        public static string MHColumnReceiverIdentification
        {
            get
            {
                return _mHColumnReceiverIdentification;
            }
        }

        public static int MHRowAuctionTimeInterval
        {
            get
            {
                return _mHRowAuctionTimeInterval;
            }
        }

        public static string MHColumnAuctionTimeInterval
        {
            get
            {
                return _mHColumnAuctionTimeInterval;
            }
        }

        public static string MHColumnLegend
        {
            get
            {
                return _mHColumnLegend;
            }
        }

        public static string MHLTR
        {
            get
            {
                return _mHLtr;
            }
        }

        //TSS

        public static string TSSStartColumnTSLegend
        {
            get
            {
                return _tSSStartColumnTSLegend;
            }
        }

        public static string TSSColumnTIDelimeter
        {
            get
            {
                return _tSSColumnTIDelimeter;
            }
        }

        public static string TSSColumnTIEnd
        {
            get
            {
                return _tSSColumnTIEnd;
            }
        }

        public static string TSSColumnInitialTimeInterval
        {
            get
            {
                return _tSSColumnInitialTimeInterval;
            }
        }

        public static int TSSStartRowTSTitle
        {
            get
            {
                return _tSSStartRowTSTitle;
            }
        }

        public static int TSSStartRowTSIntervalTitle
        {
            get
            {
                return _tSSStartRowTSIntervalTitle;
            }
        }

        public static int TSSStartRowTSHeader
        {
            get
            {
                return _tSSStartRowTSHeader;
            }
        }

        public static int TSSStartRowTSIntervals
        {
            get
            {
                return _tSSStartRowTSIntervals;
            }
        }

        public static int TSSRowTimeInterval
        {
            get
            {
                return _tSSRowTimeInterval;
            }
        }

        public static int TSSRowOutArea
        {
            get
            {
                return _tSSRowOutArea;
            }
        }

        public static int TSSRowInArea
        {
            get
            {
                return _tSSRowInArea;
            }
        }

        public static int TSSRowOutParty
        {
            get
            {
                return _tSSRowOutParty;
            }
        }

        public static int TSSRowInParty
        {
            get
            {
                return _tSSRowInParty;
            }
        }

        public static string TSSColumnParty
        {
            get
            {
                return _tSSColumnParty;
            }
        }

        public static int TSSRowAuctionTSID
        {
            get
            {
                return _tSSRowAuctionTSID;
            }
        }

        public static int TSSRowAuctionTSVersion
        {
            get
            {
                return _tSSRowAuctionTSVersion;
            }
        }

        public static string TSSTimeintervalST
        {
            get
            {
                return _tSSTimeintervalST;
            }
        }

        public static string TSSTimeintervalWT
        {
            get
            {
                return _tSSTimeintervalWT;
            }
        }

        public static string TSSTIDelimeter
        {
            get
            {
                return _tSSTIDelimeter;
            }
        }

        public static int TSSAuctionTSIDMaxLength
        {
            get
            {
                return _tSSAuctionTSIDMaxLength;
            }
        }

        public static int TSSMaxNumTS
        {
            get
            {
                return _tSSMaxNumTS;
            }
        }

        public static int TSSNumTimeIntervalsNormal
        {
            get
            {
                return _tSSNumTimeIntervalsNormal;
            }
        }

        public static int TSSNumTimeIntervalsToWinter
        {
            get
            {
                return _tSSNumTimeIntervalsToWinter;
            }
        }

        public static int TSSNumTimeIntervalsToSummer
        {
            get
            {
                return _tSSNumTimeIntervalsToSummer;
            }
        }

        public static string Empty
        {
            get
            {
                return _empty;
            }
        }

        public static Color Lime
        {
            get
            {
                return _lime;
            }
        }

        public static Color Petrol
        {
            get
            {
                return _petrol;
            }
        }

        public static Color Tngbright
        {
            get
            {
                return _tngbright;
            }
        }

        public static Color Tngblue
        {
            get
            {
                return _tngblue;
            }
        }

        public static Color Black
        {
            get
            {
                return _black;
            }
        }

        public static Color White
        {
            get
            {
                return _white;
            }
        }

        public static Color ColorTILegend
        {
            get
            {
                return _colorTILegend;
            }
        }

        public static string CodingScheme
        {
            get
            {
                return _codingScheme;
            }
        }

        public static string CodingSchemeValue
        {
            get
            {
                return _codingSchemeValue;
            }
        }

        public static string PWD
        {
            get
            {
                return _pwd;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// returns array of message header fields/ unfilled message header content
        /// </summary>
        /// <returns>array of message header fields</returns>
        public static string[] GetMessageHeaderLegend()
        {
            // This order fixes the indices that WriteMHToXML relies on: 6 is SenderIdentification
            // and 8 is ReceiverIdentification, the two that get the coding scheme attribute. A new
            // array is built on each call, so a caller may change its copy.
            string[] arr = { _lDocumentIdentification, _lDocumentType, _lDocumentVersion, _lDocumentProcessType, _lDocumentClassificationType, _lDateOfDocumentCreation, _lSenderIdentification, _lSenderRole, _lReceiverIdentification, _lReceiverRole, _lAuctionTimeInterval };

            return arr;
        }

        /// <summary>
        /// returns array of message header content values
        /// </summary>
        /// <returns>array of message header content</returns>
        public static string[] GetMessageHeader()
        {
            // Shared empty value for the slots with no fixed content: indices 0, 2, 5, 8 and 10
            // (DocumentIdentification, DocumentVersion, DateOfDocumentCreation,
            // ReceiverIdentification, AuctionTimeInterval).
            string val = "";

            LTRBaseData ltrBasedata = LTRBaseData.GetInstance();

            // The sender identification is the only value read from base data; it lands at index
            // 6, just before SenderRole at 7.
            string senderIdentification = ltrBasedata.GetSenderIdentification();

            // Eleven entries, one per name in GetMessageHeaderLegend at the same index.
            // WriteMHToXML loops over the legend length and reads this array at each index, so a
            // name added there without a value here would run past the end.
            string[] arr = { val, _documentType, val, _documentProcessType, _processClassificationType, val, senderIdentification, _senderRole, val, _receiverRole, val};

            return arr;
        }

        /// <summary>
        /// returns array of timeseries fields/ unfilled timeseries content
        /// </summary>
        /// <returns>array of timeseries fields</returns>
        public static string[] GetTimeSeriesHeaderLegend()
        {
            // Twelve names in the order WriteTSHeaderToXML uses; there, indices 5 to 8 (OutArea to
            // InParty) receive the coding scheme attribute.
            string[] arr = { _lAuctionTimeSeriesIdentification, _lAuctionTimeSeriesVersion, _lBusinessType, _lProduct, _lObjectAggregation, _lOutArea, _lInArea, _lOutParty, _lInParty, _lCapacityContractType, _lCapacityAgreementIdentification, _lMeasurementUnit };

            return arr;
        }

        /// <summary>
        /// returns array of timeseries content values
        /// </summary>
        /// <returns>array of timeseries content</returns>
        public static string[] GetTimeSeriesHeader()
        {
            // Twelve slots to match the twelve time series names, all null; this method supplies
            // no values.
            string[] arr = new string[12];
            

            return arr;
        }
        
        #endregion
    }
}
