/*
 * Holds clock fields as raw bytes and formats them into one readable date-and-time string.
 */
using System;

namespace GarbeLor.Device
{
    public class RTC_DATA
    {
        public byte seconds;
        public byte minutes;
        public byte hours;
        public byte dayOfWeek;
        public byte dayOfMonth;
        public byte months;
        public byte year;

        static string[] monthNames = new String[] { 
            "Jan",
            "Feb",
            "Mar",
            "Apr",
            "May",
            "Jun",
            "Jul",
            "Aug",
            "Sep",
            "Oct",
            "Nov",
            "Dec"};

        public override string ToString()
        {
            // A months value outside 1..12 falls back to "Jan". The year byte is added to 2000.
            // Time parts are zero-padded, so 9, 5, 3 prints as 09:05:03.
            return string.Format("{0}. {1}, {2} {3:D2}:{4:D2}:{5:D2}",
                monthNames[months > 0 && months < 13 ? months - 1 : 0], dayOfMonth, year + 2000,
                hours, minutes, seconds);
        }


    }
}
