using System.Windows.Forms;
using System.Xml.XPath;
using Excel = Microsoft.Office.Interop.Excel;

namespace SytaZa
{
    /// <summary>
    /// Beschreibt eine Zeitreihe 
    /// </summary>
    public class TimeSeries
    {
        /// <summary>
        /// Key used by TSCollection for lookup and removal; comparison is ordinal and
        /// case-sensitive.
        /// </summary>
        public string NameRegion { get; set; }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public TimeSeries()
        {
        }
    }
}
