// Stand-in data for the supervisor statistics stand-ins: one table per statistic type, keyed by its first
// column, and a log of the rows added, changed and deleted, each change under a rising timestamp.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Stubs.Supervisor
{
    public class StatisticsBoard : MarshalByRefObject
    {
        public class Change
        {
            public long Stamp;
            public string Type, Kind, Key, Column, Value;
        }

        private readonly Dictionary<string, string[]> _columns = new Dictionary<string, string[]>();
        private readonly Dictionary<string, List<string[]>> _rows = new Dictionary<string, List<string[]>>();
        private readonly List<Change> _log = new List<Change>();

        /// <summary>Timestamp of the latest change (milliseconds at start, then one up per change).</summary>
        public long Stamp { get; private set; } = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;

        public void Define(string type, params string[] columns)
        {
            lock (this)
            {
                _columns[type] = columns;
                _rows[type] = new List<string[]>();
            }
        }

        /// <summary>Adds the row, or changes the cells that differ in the row with the same key.</summary>
        public void Put(string type, params string[] values)
        {
            lock (this)
            {
                string[] row = _rows[type].Find(r => r[0] == values[0]);
                if (row == null)
                {
                    _rows[type].Add((string[])values.Clone());
                    Log(type, "Added", values[0], null, null);
                }
                else
                {
                    for (int i = 1; i < values.Length; i++)
                    {
                        if (row[i] != values[i])
                        {
                            row[i] = values[i];
                            Log(type, "Changed", values[0], _columns[type][i], values[i]);
                        }
                    }
                }
            }
        }

        public void Delete(string type, string key)
        {
            lock (this)
            {
                if (_rows[type].RemoveAll(r => r[0] == key) > 0)
                    Log(type, "Deleted", key, null, null);
            }
        }

        /// <summary>The type's columns, or null for a type not defined.</summary>
        public string[] Columns(string type)
        {
            lock (this)
                return _columns.ContainsKey(type) ? _columns[type] : null;
        }

        public List<string[]> Rows(string type)
        {
            lock (this)
                return _rows[type].ConvertAll(r => (string[])r.Clone());
        }

        /// <summary>The logged changes that match, waiting up to the given time for the first.</summary>
        public List<Change> Since(Predicate<Change> wanted, long milliseconds)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            lock (this)
            {
                List<Change> found;
                TimeSpan left;
                while ((found = _log.FindAll(wanted)).Count == 0 && (left = end - DateTime.UtcNow) > TimeSpan.Zero)
                    Monitor.Wait(this, left);
                return found;
            }
        }

        private void Log(string type, string kind, string key, string column, string value)
        {
            _log.Add(new Change { Stamp = ++Stamp, Type = type, Kind = kind, Key = key, Column = column, Value = value });
            Monitor.PulseAll(this);
        }
    }
}
