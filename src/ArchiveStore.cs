/*
 * Converts unsigned second counts into calendar fields and stores them, with rows of float values,
 * as records in groups. TimestampToFields removes whole years, months, days, hours and minutes
 * from the count in turn. Each Record runs it once in its constructor and keeps the raw count for
 * ordering and equality. A Group holds column headers, a device string and a collection of
 * records, exposed through the non-generic IList interface. Its Add keeps records sorted largest
 * count first, while Insert places a record at any index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GarbeLor
{
    public class ArchiveStore
    {
        /// <summary>
        /// Month and day are one-based and year already includes the 2000 offset, so Timestamp can
        /// pass the fields straight to the DateTime constructor.
        /// </summary>
        [Serializable]
        struct DateTimeFields
        {
            public int second;
            public int minute;
            public int hour;
            public int day;
            public int month;
            public int year;

            public DateTime Timestamp { get { return new DateTime(year, month, day, hour, minute, second); } }

            public override string ToString()
            {
                // Seconds are left out and only hour and minute are padded, e.g. 2000/2/1 05:07.
                return string.Format("{0}/{1}/{2} {3:D2}:{4:D2}", year, month, day, hour, minute);
            }
        }

        private const uint secondsPerDay = 86400;
        private const uint secondsPerYear = 31536000;
        private static uint[] DaysPerMonth = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        private static ArchiveStore.DateTimeFields TimestampToFields(uint ts)
        {
            ArchiveStore.DateTimeFields ret = new ArchiveStore.DateTimeFields();
            // Year 0 is divisible by 4, so it is taken as a 366-day leap year; later years use
            // year % 4 to choose 365 or 366 days.
            uint nxtYrTs = secondsPerYear + secondsPerDay;
            while (ts >= nxtYrTs)
            {
                ts -= nxtYrTs;
                ret.year++;
                nxtYrTs = secondsPerYear + ((ret.year % 4 == 0) ? secondsPerDay : 0);
            }
            bool LeapYear = ret.year % 4 == 0;
            ret.year += 2000;
            // After each month is removed, ret.month is the zero-based index of the next month.
            // The loop stops once November is removed, so any remainder is counted as days of
            // December.
            nxtYrTs = secondsPerDay * DaysPerMonth[0];
            while (ts >= nxtYrTs)
            {
                ts -= nxtYrTs;
                ret.month++;
                if (ret.month >= 11) break;
                nxtYrTs = secondsPerDay * DaysPerMonth[ret.month];
                if (ret.month == 1)
                    if (LeapYear)
                        nxtYrTs += secondsPerDay;
            }
            // Converts the month to one-based. Example: ts = 2696829 (31 days, 5 h, 7 min, 9 s)
            // removes January, leaves 18429 s and yields 2000/2/1 05:07:09.
            ret.month++;
            while (ts >= secondsPerDay)
            {
                ts -= secondsPerDay;
                ret.day++;
            }
            ret.day++;
            while (ts >= 3600)
            {
                ts -= 3600;
                ret.hour++;
            }
            while (ts >= 60)
            {
                ts -= 60;
                ret.minute++;
            }
            ret.second = (int)ts;
            return ret;
        }

        [Serializable]
        public struct Record
        {
            /// <summary>
            /// The raw count cast to int is used for ordering, equality and hashing; tsfields only
            /// serves display and Timestamp.
            /// </summary>
            int hashTime;
            ArchiveStore.DateTimeFields tsfields;
            float[] items;

            public Record(uint ts, float[] pItems)
            {
                hashTime = (int)ts;
                tsfields = TimestampToFields(ts);
                // Copying means later changes to the caller's array do not alter the record.
                items = new float[pItems.Length];
                Array.Copy(pItems, items, items.Length);
            }

            public DateTime Timestamp { get { return tsfields.Timestamp; } }
            
            public float GetValue(int index)
            {
                if (index < 0 || index >= items.Length) return 0f;
                return items[index];
            }

            public int Length { get { return items.Length; } }

            public int Compare(Record rec)
            {
                // Positive when this count is larger than rec's, negative when smaller, zero when
                // equal.
                return hashTime - rec.hashTime;
            }    

            public override string ToString()
            {
                return tsfields.ToString();
            }
    
            public override bool Equals(object obj)
            {
                // Counts must match and every value must match element by element; tsfields is not
                // compared because it derives from the same count.
                if (obj is Record && ((Record)obj).hashTime == hashTime && ((Record)obj).items.Length == items.Length)
                {
                    for (int i = 0; i < items.Length; i++)
                        if (((Record)obj).items[i] != items[i])
                            return false;
                    return true;
                }
                return false;
            }
    
            public override int GetHashCode()
            {
                return hashTime;
            }
        }

        [Serializable]
        public struct Group : IList
        {
            long creationDate;
            string deviceID;
            int recordLength;
            string[] columnHeaders;
            Collection<Record> records;

            /// <summary>
            /// A default Group has no collection, so IsValid is false until the constructor runs.
            /// Copies of a Group share one collection.
            /// </summary>
            public bool IsValid { get { return records != null; } }
            public string[] ColumnHeaders { get { return columnHeaders; } }
            public DateTime CreationDate { get { return new DateTime(creationDate); } }

            public Group(string[] columns, string guid)
            {
                creationDate = DateTime.Now.Ticks;
                deviceID = guid;
                recordLength = columns.Length;
                columnHeaders = new string[columns.Length];
                Array.Copy(columns, columnHeaders, columnHeaders.Length);
                records = new Collection<Record>();
            }

            public int Add(object value)
            {
                if (value is Record)
                {
                    // implement insertion sort
                    for (int i = 0; i < records.Count; i++)
                    {
                        // Inserts before the first record with a smaller count, keeping counts
                        // descending; a record equal to existing ones goes after them. Example:
                        // with 300 and 100 stored, adding 200 inserts at index 1.
                        if (records[i].Compare((Record)value) < 0)
                        {
                            records.Insert(i, (Record)value);
                            return i;
                        }
                    }
                    records.Add((Record)value);
                }
                // After an append this is the new record's index; a non-Record value is not added
                // but still returns the last index.
                return records.Count - 1;
            }

            public int Add(uint timestamp, float[] items)
            {
                return Add(new Record(timestamp, items));
            }

            public void Clear()
            {
                records.Clear();
            }

            public bool Contains(object value)
            {
                return IndexOf(value) >= 0;
            }

            public int IndexOf(object value)
            {
                for (int i = 0; i < records.Count; i++)
                {
                    if (records[i].Equals(value))
                        return i;
                }
                return -1;
            }

            public void Insert(int index, object value)
            {
                // Ignores the descending order that Add keeps.
                if (value is Record)
                    records.Insert(index, (Record)value);
            }

            public bool IsFixedSize { get { return false; } }
            public bool IsReadOnly { get { return false; } }

            public void Remove(object value)
            {
                // A value that is not found gives -1, which RemoveAt ignores.
                RemoveAt(IndexOf(value));
            }

            public void RemoveAt(int index)
            {
                if (index >= 0 && index < records.Count)
                    records.RemoveAt(index);
            }

            public object this[int index]
            {
                get
                {
                    if (index >= 0 && index < records.Count)
                        return records[index];
                    // Out-of-range reads return null instead of throwing.
                    return null;
                }
                set
                {
                    throw new Exception("Cannot set records using indexed property.");
                }
            }

            public void CopyTo(Array array, int index)
            {
                // Writes Count elements starting at index, so the destination needs room for all
                // of them.
                for (int i = 0; i < records.Count; i++)
                    array.SetValue(records[i], index++);
            }

            public int Count { get { return records.Count; } }

            public bool IsSynchronized { get { return false; } }

            public object SyncRoot { get { return records; } }

            public IEnumerator GetEnumerator() { return records.GetEnumerator(); }
        }
    }
}
