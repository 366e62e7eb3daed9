using System;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;

namespace SytaZa
{
    /// <summary>
    /// Builds and keeps the "Time Series" sheet: the legend, the interval legend of the auction
    /// day's type and the time series, one column each, each marked by a named range.
    /// </summary>
    public class TSSheetConstruction
    {
        private static string TimeSeriesSheetName = "Time Series";
        /// <summary>
        /// Prefix of the named ranges of the time series; WorkbookConstruction looks for "_ITS_".
        /// </summary>
        private static string NameRegionPrefix = "_ITS__";
        private static string TimeIntervalLegend = "TimeInterval";
        private static string ResolutionLegend = "Resolution";
        private static string Resolution = "PT15M";

        /// <summary>
        /// Last row of a time series' named range: the header rows and the longest day (100 rows).
        /// </summary>
        private static int LastRowTS = LTRHeaders.TSSStartRowTSIntervals + LTRHeaders.TSSNumTimeIntervalsToWinter - 1;

        private Excel.Worksheet _tSSheet;
        private TSCollection _timeSeriesColl;
        private int _numTIRows;
        private string _selectedRange;
        private DateTimeHelper.TimeIntervalType _timeIntervalType;

        public Excel.Worksheet TSSheet
        {
            get { return _tSSheet; }
        }

        public Worksheet ExtendedTSSheet
        {
            get { return Globals.Tabelle2; }
        }

        public TSCollection TimeSeriesColl
        {
            get { return _timeSeriesColl; }
        }

        /// <summary>
        /// Number of time series on the sheet.
        /// </summary>
        public int NumTSIntervals
        {
            get { return _timeSeriesColl.CountTS(); }
        }

        /// <summary>
        /// Number of interval rows of the auction day's type: 96, 92 or 100.
        /// </summary>
        public int NumTIRows
        {
            get { return _numTIRows; }
        }

        /// <summary>
        /// NameRegion of the time series whose range was selected last.
        /// </summary>
        public string SelectedRange
        {
            get { return _selectedRange; }
        }

        private MHSheetConstruction MHSConstruction
        {
            get { return Globals.MessageHeader.MHSConstruction; }
        }

        public TSSheetConstruction()
        {
            _tSSheet = Globals.ThisWorkbook.Worksheets[TimeSeriesSheetName];
            _timeSeriesColl = new TSCollection(LTRHeaders.TSSMaxNumTS);
        }

        /// <summary>
        /// A new document gets the legends and the first time series; a loaded one takes its time
        /// series from the workbook's names and follows config changes made meanwhile.
        /// </summary>
        public void InitSheet()
        {
            _timeIntervalType = MHSConstruction.CurrentDaylightSavingType;
            _numTIRows = TSSTimeIntervalLegend.getNumRowsForTIType(_timeIntervalType);

            MHSConstruction.TimeIntervalChanged += new MHSheetConstruction.MHTimeIntervalChangedHandler(OnTimeIntervalChanged);
            MHSConstruction.TimeIntervalChangedWithTimeIntervalTypeChanged += new MHSheetConstruction.MHTimeIntervalTypChangedHandler(OnTimeIntervalTypeChanged);
            MHSConstruction.LanguageChanged += new MHSheetConstruction.MHLanguageChangedHandler(OnLanguageChanged);

            if (Globals.ThisWorkbook.WbConstruction.IsInitialDocument)
            {
                TSSheet.Unprotect(LTRHeaders.PWD);
                string[] legend = LTRHeaders.GetTimeSeriesHeaderLegend();
                for (int i = 0; i < legend.Length; i++)
                {
                    TSSheet.Cells[LTRHeaders.TSSStartRowTSTitle + 1 + i, LTRHeaders.TSSStartColumnTSLegend].Value2 = legend[i];
                }
                TSSheet.Cells[LTRHeaders.TSSRowTimeInterval, LTRHeaders.TSSColumnTIDelimeter].Value2 = TimeIntervalLegend;
                TSSheet.Cells[LTRHeaders.TSSRowTimeInterval + 1, LTRHeaders.TSSColumnTIDelimeter].Value2 = ResolutionLegend;
                _numTIRows = TSSTimeIntervalLegend.createTimeIntervalLegend(TSSheet, _timeIntervalType);
                TSSheet.Protect(LTRHeaders.PWD);
                AddNewTimeSeries(null);
            }
            else
            {
                foreach (Excel.Name name in Globals.ThisWorkbook.Names)
                {
                    if (name.Name.StartsWith(NameRegionPrefix))
                    {
                        AddNamedRange(name.RefersToRange, name.Name);
                    }
                }
                MHSConstruction.UpdateConfigChanges();
            }

            SetRibbonButtonStatus();
        }

        /// <summary>
        /// Adds a time series right of last (in the first column when last is null); false when the
        /// sheet holds the maximum number already.
        /// </summary>
        public bool AddNewTimeSeries(TimeSeries last)
        {
            if (NumTSIntervals >= LTRHeaders.TSSMaxNumTS)
            {
                return false;
            }

            int column = (last == null) ? GetColumn(LTRHeaders.TSSColumnInitialTimeInterval) : GetColumn(last) + 1;

            TSSheet.Unprotect(LTRHeaders.PWD);
            TSSheet.Cells[LTRHeaders.TSSRowTimeInterval, column].Value2 = CreateTimeInterval(MHSConstruction.AuctionTimeInterval);
            TSSheet.Cells[LTRHeaders.TSSRowTimeInterval + 1, column].Value2 = Resolution;
            TSSheet.Cells[LTRHeaders.TSSStartRowTSHeader, column].Value2 = ResManager.GetRessource("Quantity");
            Excel.Range range = TSSheet.get_Range(TSSheet.Cells[LTRHeaders.TSSStartRowTSTitle, column], TSSheet.Cells[LastRowTS, column]);
            AddNamedRange(range, NameRegionPrefix + (column - GetColumn(LTRHeaders.TSSColumnInitialTimeInterval)));
            TSSheet.Protect(LTRHeaders.PWD);
            return true;
        }

        /// <summary>
        /// Adds a time series right of last that holds a copy of last's header and quantities.
        /// </summary>
        public bool copyTS(TimeSeries last)
        {
            if (last == null || !AddNewTimeSeries(last))
            {
                return false;
            }

            int from = GetColumn(last);
            TSSheet.Unprotect(LTRHeaders.PWD);
            for (int row = LTRHeaders.TSSStartRowTSTitle + 1; row < LTRHeaders.TSSStartRowTSIntervals + NumTIRows; row++)
            {
                TSSheet.Cells[row, from + 1].Value2 = TSSheet.Cells[row, from].Value2;
            }
            TSSheet.Protect(LTRHeaders.PWD);
            return true;
        }

        /// <summary>
        /// Removes the last time series: its cells, its named range and its collection entry.
        /// </summary>
        public void RemoveTS()
        {
            TimeSeries last = TimeSeriesColl.GetLastTS();
            NamedRange namedRange = (NamedRange)ExtendedTSSheet.Controls[last.NameRegion];

            TSSheet.Unprotect(LTRHeaders.PWD);
            namedRange.RefersToRange.Clear();
            TSSheet.Protect(LTRHeaders.PWD);

            ExtendedTSSheet.Controls.Remove(last.NameRegion);
            Globals.ThisWorkbook.Names.Item(last.NameRegion, Type.Missing, Type.Missing).Delete();
            TimeSeriesColl.RemoveTS(last.NameRegion);
        }

        /// <summary>
        /// Period of the auction day, e.g. 2026-03-29 gives "2026-03-28T23:00Z/2026-03-29T22:00Z".
        /// </summary>
        private static string CreateTimeInterval(DateTime auctionDay)
        {
            DateTime dayBefore = auctionDay.Date.AddDays(-1);
            return dayBefore.ToString("yyyy-MM-dd") + GetTimeOfDayStart(dayBefore) + "/" +
                   auctionDay.Date.ToString("yyyy-MM-dd") + GetTimeOfDayStart(auctionDay.Date);
        }

        private static string GetTimeOfDayStart(DateTime day)
        {
            return DateTimeHelper.CorrectDateForDaylightSavingCheck(day).IsDaylightSavingTime()
                ? LTRHeaders.TSSTimeintervalST : LTRHeaders.TSSTimeintervalWT;
        }

        private void AddNamedRange(Excel.Range range, string name)
        {
            NamedRange namedRange = ExtendedTSSheet.Controls.AddNamedRange(range, name);
            namedRange.Selected += delegate(Excel.Range target) { _selectedRange = name; };
            TimeSeriesColl.AddTS(new TimeSeries { NameRegion = name });
        }

        private int GetColumn(TimeSeries ts)
        {
            return ((NamedRange)ExtendedTSSheet.Controls[ts.NameRegion]).Cells.Column;
        }

        private int GetColumn(string columnLetter)
        {
            Excel.Range cell = TSSheet.Cells[1, columnLetter];
            return cell.Column;
        }

        private void SetRibbonButtonStatus()
        {
            bool belowMax = NumTSIntervals < LTRHeaders.TSSMaxNumTS;
            Globals.Ribbons.LTR_Ribbon.SetRibbonButtonStatus(belowMax, belowMax, NumTSIntervals > 1);
        }

        private void WriteToEachTS(int row, object value)
        {
            TSSheet.Unprotect(LTRHeaders.PWD);
            for (int i = 0; i < TimeSeriesColl.CountTS(); i++)
            {
                TSSheet.Cells[row, GetColumn(TimeSeriesColl[i])].Value2 = value;
            }
            TSSheet.Protect(LTRHeaders.PWD);
        }

        #region Ereignishandler des Message Headers

        private void OnTimeIntervalChanged(DateTime dt)
        {
            WriteToEachTS(LTRHeaders.TSSRowTimeInterval, CreateTimeInterval(dt));
        }

        /// <summary>
        /// The day has another number of intervals: the interval legend is drawn anew and the
        /// quantities, which no longer fit, are cleared (the user agreed to that).
        /// </summary>
        private void OnTimeIntervalTypeChanged(DateTime dt, DateTimeHelper.TimeIntervalType newType)
        {
            TSSheet.Unprotect(LTRHeaders.PWD);
            TSSTimeIntervalLegend.clearTSLegend(TSSheet, _timeIntervalType);
            _timeIntervalType = newType;
            _numTIRows = TSSTimeIntervalLegend.createTimeIntervalLegend(TSSheet, newType);
            for (int i = 0; i < TimeSeriesColl.CountTS(); i++)
            {
                int column = GetColumn(TimeSeriesColl[i]);
                TSSheet.get_Range(TSSheet.Cells[LTRHeaders.TSSStartRowTSIntervals, column], TSSheet.Cells[LastRowTS, column]).ClearContents();
            }
            TSSheet.Protect(LTRHeaders.PWD);
            OnTimeIntervalChanged(dt);
        }

        private void OnLanguageChanged(string language)
        {
            WriteToEachTS(LTRHeaders.TSSStartRowTSHeader, ResManager.GetRessource("Quantity"));
        }

        #endregion Ereignishandler des Message Headers
    }
}
