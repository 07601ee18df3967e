/*
 * Extension methods turn an int or double count into a TimeSpan of that many milliseconds,
 * seconds, minutes, hours or days, so a call reads like 5.seconds().
 */
using System;

namespace MediaBrowser.Common.Extensions
{
    public static class TimeSpanExtensions
    {
        /// <summary>
        /// Int overloads take whole counts; a negative value gives a negative TimeSpan.
        /// </summary>
        public static TimeSpan ms(this int value) => TimeSpan.FromMilliseconds(value);

        public static TimeSpan seconds(this int value) => TimeSpan.FromSeconds(value);

        public static TimeSpan minutes(this int value) => TimeSpan.FromMinutes(value);

        public static TimeSpan hours(this int value) => TimeSpan.FromHours(value);

        public static TimeSpan days(this int value) => TimeSpan.FromDays(value);

        /// <summary>
        /// Double overloads keep fractions, so 1.5.hours() is 90 minutes; NaN or a value beyond
        /// TimeSpan's range makes the From call throw.
        /// </summary>
        public static TimeSpan ms(this double value) => TimeSpan.FromMilliseconds(value);

        public static TimeSpan seconds(this double value) => TimeSpan.FromSeconds(value);

        public static TimeSpan minutes(this double value) => TimeSpan.FromMinutes(value);

        public static TimeSpan hours(this double value) => TimeSpan.FromHours(value);

        public static TimeSpan days(this double value) => TimeSpan.FromDays(value);

    }
}
