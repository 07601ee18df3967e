/*
 * Checks the int and double extension methods that build TimeSpans from counts of milliseconds,
 * seconds, minutes, hours and days. Each is expected to equal the matching TimeSpan.From call.
 */
using System;
using MediaBrowser.Common.Extensions;
using Xunit;

namespace Tests
{
    public class TimeSpanExtensionsTests
    {
        [Fact]
        public void IntAndDoubleFormsGiveTheMatchingTimeSpan()
        {
            Assert.Equal(TimeSpan.FromSeconds(90), 90.seconds());
            Assert.Equal(TimeSpan.FromMilliseconds(250), 250.ms());
            Assert.Equal(TimeSpan.FromMinutes(3), 3.minutes());
            Assert.Equal(TimeSpan.FromHours(2), 2.hours());
            Assert.Equal(TimeSpan.FromDays(1), 1.days());

            // Fractions are kept: 1.5 minutes is 90 seconds, 0.5 hours is 30 minutes and 1.5 days
            // is 36 hours.
            Assert.Equal(TimeSpan.FromSeconds(90), 1.5.minutes());
            Assert.Equal(TimeSpan.FromMilliseconds(2.5), 2.5.ms());
            Assert.Equal(TimeSpan.FromSeconds(0.5), 0.5.seconds());
            Assert.Equal(TimeSpan.FromMinutes(30), 0.5.hours());
            Assert.Equal(TimeSpan.FromHours(36), 1.5.days());
        }
    }
}
