using System;
using System.Collections.Generic;

namespace MediaBrowser.Model.Media.Types
{
    /// <summary>
    ///     Struct BitRate which represents a bitrate in bits with conversions in Kilobits and Megabits per second.
    /// </summary>
    public struct BitRate : IComparable<BitRate>, IEquatable<BitRate>
    {
        /// <summary>
        /// All unit conversions use 1024, not 1000, so one kbps here is 1024 bit/s and one Mbps is
        /// 1,048,576 bit/s.
        /// </summary>
        private const long factor = 1024;
        private readonly long rate;

        /// <summary>
        ///     Initializes a new instance of the <see cref="BitRate" /> struct.
        /// </summary>
        /// <param name="rate">The rate.</param>
        public BitRate(long rate)
        {
            this.rate = rate;
        }

        /// <summary>
        ///     Gets the rate in bits per second.
        /// </summary>
        /// <value>The rate in bits per second(bps).</value>
        public long bps => rate;

        /// <summary>
        ///     Gets the rate in 1024's of bits per second.
        /// </summary>
        /// <value>The rate in 1024's of bits per second.</value>
        public double kbps => (double)rate / factor;

        /// <summary>
        ///     Gets the rate in 1024*1024's of bits per second.
        /// </summary>
        /// <value>The rate in 1024*1024's of bits per second.</value>
        public double Mbps => (double)rate / factor / factor;

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        private long Value => rate;

        /// <summary>
        ///     Compares to.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>System.Int32.</returns>
        public int CompareTo(BitRate other)
        {
            // Equal values short-circuit to 0; otherwise ordering follows the raw bit count, so
            // sorting is by rate alone.
            return !Equals(this, other) ? Value.CompareTo(other.Value) : 0;
        }

        /// <summary>
        ///     Equalses the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public bool Equals(BitRate other)
        {
            return Value == other.Value;
        }

        /// <summary>
        ///     Determines whether the specified <see cref="object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <returns>
        ///     <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            // The exact type check means a boxed long never equals a BitRate, even though implicit
            // conversions exist between them.
            return obj.GetType() == GetType() && Equals((BitRate) obj);
        }

        /// <summary>
        ///     Gets the hash code.
        /// </summary>
        /// <returns>The code.</returns>
        public override int GetHashCode()
        {
            return rate.GetHashCode();
        }

        /// <summary>
        ///     Implements the &lt; operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        ///     The result of the operator.
        /// </returns>
        /// <remarks>This is for sorting.</remarks>
        public static bool operator <(BitRate left, BitRate right)
        {
            // Comparer<BitRate>.Default uses the IComparable<BitRate> implementation above, so
            // these operators agree with CompareTo.
            return Comparer<BitRate>.Default.Compare(left, right) < 0;
        }

        /// <summary>
        ///     Implements the &gt; operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        ///     The result of the operator.
        /// </returns>
        /// <remarks>This is for sorting.</remarks>
        public static bool operator >(BitRate left, BitRate right)
        {
            return Comparer<BitRate>.Default.Compare(left, right) > 0;
        }

        /// <summary>
        ///     Implements the &lt;= operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        ///     The result of the operator.
        /// </returns>
        /// <remarks>This is for sorting.</remarks>
        public static bool operator <=(BitRate left, BitRate right)
        {
            return Comparer<BitRate>.Default.Compare(left, right) <= 0;
        }


        /// <summary>
        ///     Implements the &gt;= operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        ///     The result of the operator.
        /// </returns>
        /// <remarks>This is for sorting.</remarks>
        public static bool operator >=(BitRate left, BitRate right)
        {
            return Comparer<BitRate>.Default.Compare(left, right) >= 0;
        }

        /// <summary>
        ///     Converts this instance to a string.
        /// </summary>
        /// <returns>A reasonable formatted string.</returns>
        public override string ToString()
        {

            // Below 1024 the rate shows in plain bit/s, for example 800 gives "800 bit/s".
            if (Value < factor)
                return TobpsString();
            // From 1024 up to 1,048,575 the rate shows in kbit/s to one decimal: 1536 gives "1.5
            // kbit/s".
            if (Value < factor * factor)
                return TokbpsString();
            // From 1 Mbit up to 10 Mbit one decimal is kept; 1,572,864 gives "1.5 Mbit/s".
            if (Value < factor * factor * 10)
                return TokMpsString();
            // At 10 Mbit and above decimals are dropped, so 15,728,640 prints "15 Mbit/s".
            // Negative rates always fall into the bit/s branch.
            return TokMpsString("N0");
        }

        /// <summary>
        ///     Converts the bits per second to a reader friendly representation
        /// </summary>
        /// <returns>A readable string representing bits per second.</returns>
        public string TobpsString()
        {
            return string.Format("{0} bit/s", bps);
        }

        /// <summary>
        ///     Convert this instance to a k bps representation.
        /// </summary>
        /// <param name="format">The format to use in localisation.</param>
        /// <returns>A reasonable formatted string.</returns>
        public string TokbpsString(string format = "N1")
        {
            // ToString(format) uses the current culture, so the decimal and group separators vary
            // with locale.
            return string.Format("{0} kbit/s", kbps.ToString(format));
        }

        /// <summary>
        ///     Converts the bitrate to a m bps representation.
        /// </summary>
        /// <param name="format">The format to use in localisation.</param>
        /// <returns>
        ///     A reasonable formatted string.
        /// </returns>
        public string TokMpsString(string format = "N1")
        {
            return string.Format("{0} Mbit/s", Mbps.ToString(format));
        }

        /// <summary>
        ///     Implements the == operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        ///     The result of the operator.
        /// </returns>
        public static bool operator ==(BitRate left, BitRate right)
        {
            return left.Equals(right);
        }

        /// <summary>
        ///     Implements the != operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        ///     The result of the operator.
        /// </returns>
        public static bool operator !=(BitRate left, BitRate right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        ///     Performs an implicit conversion from a long to a <see cref="BitRate" /> object.
        /// </summary>
        /// <param name="rate">The rate to convert.</param>
        /// <returns>
        ///     The result of the conversion.
        /// </returns>
        public static implicit operator BitRate(long rate)
        {
            // Implicit conversion treats the long as bits per second, not kilobits; passing 128
            // yields 128 bit/s.
            return new BitRate(rate);
        }

        /// <summary>
        ///     Performs an implicit conversion from a <see cref="BitRate" /> to a long.
        /// </summary>
        /// <param name="rate">The rate.</param>
        /// <returns>
        ///     The result of the conversion.
        /// </returns>
        public static implicit operator long(BitRate rate)
        {
            return rate.Value;
        }

        /// <summary>
        ///     Initializes a <see cref="BitRate" /> object from a value in Kilobits per second.
        /// </summary>
        /// <param name="rate">The rate.</param>
        /// <returns>A new instance of the <see cref="BitRate"/> class.</returns>
        public static BitRate Fromkbps(long rate)
        {
            // Multiplication is unchecked by default, so very large inputs wrap around silently
            // rather than throw.
            return new BitRate(rate * factor);
        }

        /// <summary>
        ///     Initializes a <see cref="BitRate" /> object from a value in Kilobits per second.
        /// </summary>
        /// <param name="rate">The rate.</param>
        /// <returns>A new instance of the <see cref="BitRate"/> class.</returns>
        public static BitRate Fromkbps(double rate)
        {
            // Math.Round uses banker's rounding by default, so a midway product such as 0.5 rounds
            // to the even neighbour; the cast from double truncates out-of-range values
            // unpredictably.
            return new BitRate((long) Math.Round(rate * factor));
        }

        /// <summary>
        ///     Initializes a <see cref="BitRate" /> object from a value in Megabits per second.
        /// </summary>
        /// <param name="rate">The rate.</param>
        /// <returns>A new instance of the <see cref="BitRate"/> class.</returns>
        public static BitRate FromMbps(long rate)
        {
            // 1 becomes 1,048,576 bit/s; inputs above about 8.8 trillion overflow the long without
            // an exception.
            return new BitRate(rate * factor * factor);
        }

        /// <summary>
        ///     Initializes a <see cref="BitRate" /> object from a value in Megabits per second.
        /// </summary>
        /// <param name="rate">The rate.</param>
        /// <returns>A new instance of the <see cref="BitRate"/> class.</returns>
        public static BitRate FromMbps(double rate)
        {
            // 2.5 Mbps gives 2,621,440 bit/s; fractional results are rounded before truncation to
            // long.
            return new BitRate((long) Math.Round(rate * factor * factor));
        }
    }
}
