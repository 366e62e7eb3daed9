/*
 * Keeps an ordered list of TimeSeries objects and finds entries by NameRegion with a linear search
 * that stops at the first match. With duplicate names, lookup and removal only ever reach the
 * earliest entry. Adding is refused once LTRHeaders.TSSMaxNumTS entries exist, and name lookups
 * return null or false when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SytaZa
{
    public class TSCollection
    {
        List<TimeSeries> _timeSeriesColl;

        /// <summary>
        /// Positional access into insertion order; an index outside 0..Count-1 makes the List throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public TimeSeries this[int i]
        {
            get { return this._timeSeriesColl[i]; }
            private set { this._timeSeriesColl[i] = value; }
        }

        /// <summary>
        /// Capacity only preallocates storage; it does not limit how many entries AddTS accepts.
        /// </summary>
        public TSCollection(int capacity)
        {
            this._timeSeriesColl = new List<TimeSeries>();
            this._timeSeriesColl.Capacity = capacity;
        }

        public TimeSeries GetTS(string name)
        {
            TimeSeries ts = null;
            int i = -1;
            bool found = false;

            for (int j = 0; j < this._timeSeriesColl.Count; j++)
            {
                if (this._timeSeriesColl[j].NameRegion == name)
                {
                    found = true;
                    i = j;
                    break;
                }
            }

            if (found)
                ts = this._timeSeriesColl[i];

            return ts;
        }

        public int CountTS()
        {
            return this._timeSeriesColl.Count;
        }

        public void ClearTS()
        {
            this._timeSeriesColl.Clear();
        }

        /// <summary>
        /// Returns the most recently added entry, or null when the list is empty.
        /// </summary>
        public TimeSeries GetLastTS()
        {
            int index = this._timeSeriesColl.Count;

            if (index > 0)
                return this._timeSeriesColl[index - 1];
            else
                return null;
        }

        /// <summary>
        /// Returns the neighbour of the named entry: the one after it, or the one before it when
        /// the match is last. For the list A, B, C, "A" gives B and "C" gives B.
        /// </summary>
        public TimeSeries GetNextTS(string name)
        {
            TimeSeries ts = null;

            // With fewer than two entries there is no neighbour, so null is returned.
            if (this._timeSeriesColl.Count > 1)
            {
                int i = -1;
                bool found = false;

                for (int j = 0; j < this._timeSeriesColl.Count; j++)
                {
                    if (this._timeSeriesColl[j].NameRegion == name)
                    {
                        found = true;
                        i = j;
                        break;
                    }
                }

                if (found)
                {
                    if (i == this._timeSeriesColl.Count - 1)
                        i--;
                    else
                        i++;

                    ts = this._timeSeriesColl[i];
                }
            }

            return ts;
        }

        public bool AddTS(TimeSeries ts)
        {
            bool added = false;

            // The limit is checked before adding, so the list never grows past TSSMaxNumTS and
            // false tells the caller nothing was stored.
            if (this._timeSeriesColl.Count < LTRHeaders.TSSMaxNumTS)
            {
                this._timeSeriesColl.Add(ts);
                added = true;
            }

            return added;
        }

        public bool RemoveTS(string nameRegion)
        {
            bool removed = false;
            int i = -1;
            bool found = false;

            for (int j = 0; j < this._timeSeriesColl.Count; j++)
            {
                if (this._timeSeriesColl[j].NameRegion == nameRegion)
                {
                    found = true;
                    i = j;
                    break;
                }
            }

            if (found)
            {
                // Only the first entry with this name is removed; later duplicates stay in the
                // list.
                this._timeSeriesColl.RemoveAt(i);
                removed = true;
            }

            return removed;
        }
    }
}
