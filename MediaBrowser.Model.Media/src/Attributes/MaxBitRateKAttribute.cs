using System;
using MediaBrowser.Model.Media.Types;

namespace MediaBrowser.Model.Media.Attributes
{
    /// <summary>
    ///     Class MaxBitRateKAttribute defines the maximum suggested bitrate in Kilobits/second.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class MaxBitRateKAttribute : Attribute
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="MaxBitRateKAttribute" /> class.
        /// </summary>
        /// <param name="kbps">the kilobits per second to assign.</param>
        public MaxBitRateKAttribute(double kbps)
        {
            // Goes through the double overload, so fractional kilobits are allowed: 1.5 becomes
            // 1536 bps after rounding, since a kilobit here is 1024 bits, not 1000.
            Rate = BitRate.Fromkbps(kbps);
        }

        /// <summary>
        ///     Gets the maximum suggested bitrate in Kilobits/second.
        /// </summary>
        /// <value>The maximum suggested bitrate in Kilobits/second.</value>
        public BitRate Rate { get; }
    }
}
