// Stand-in for the SysTime library (SysTime.SysTime), which set the system clock: it never changes
// this machine's clock and only prints on standard output what it was asked to set.
using System;

namespace SysTime
{
    public class SysTime
    {
        public void SetTime(int hour, int minute, int second)
        {
            Console.WriteLine("SysTime.SetTime {0:00}:{1:00}:{2:00}", hour, minute, second);
        }

        /// <summary>
        /// Printed as year-month-day; the arguments come as day, month, year.
        /// </summary>
        public void SetDate(int day, int month, int year)
        {
            Console.WriteLine("SysTime.SetDate {0:0000}-{1:00}-{2:00}", year, month, day);
        }
    }
}
