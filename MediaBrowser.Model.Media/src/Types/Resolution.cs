using System;
using System.Collections.Generic;

namespace MediaBrowser.Model.Media.Types
{
    /// <summary>
    /// Class Resolution represents the horizontal size and vertical of a video frame.
    /// </summary>
    public struct Resolution : IComparable<Resolution>, IEquatable<Resolution>
    {
        private readonly int width;
        private readonly int height;

        /// <summary>
        /// Initializes a new instance of the <see cref="Resolution"/>.
        /// </summary>
        /// <param name="width">The width of the image, i.e. the horizontal size.</param>
        /// <param name="height">The height of the image i.e. the vertical size.</param>
        public Resolution(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// Gets the width of the image, i.e. the horizontal size
        /// </summary>
        /// <value>The width of the resolution.</value>
        public int Width => width;

        /// <summary>
        /// Gets the height of the image, i.e. the vertical size.
        /// </summary>
        /// <value>The height of the resolution.</value>
        public int Height => height;

        /// <summary>
        /// Compares to.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>System.Int32.</returns>
        public int CompareTo(Resolution other)
        {
            // Equal sizes return 0 early; this matches the field-wise comparison below and only
            // saves work.
            if (Equals(this, other))
                return 0;
            // Ordering is by width first and height only breaks ties, so 1920x800 sorts above
            // 1280x1080 even though it has fewer pixels.
            var res = width.CompareTo(other.width);
            if (res == 0)
                res = height.CompareTo(other.height);
            return res;
        }

        /// <summary>
        /// Equalses the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public bool Equals(Resolution other)
        {
            // Both dimensions must match exactly; 1920x1080 and 1080x1920 are different
            // resolutions.
            return width == other.width && height == other.height;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <returns><c>true</c> if the specified obj is equal; otherwise <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            // The exact type check keeps a boxed ResolutionWithRate from ever equalling a
            // Resolution with the same size.
            return obj.GetType() == GetType() && Equals((Resolution) obj);
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>The hash.</returns>
        public override int GetHashCode()
        {
            // Multiplying width by 397 before XOR keeps swapped dimensions from colliding:
            // 1920x1080 and 1080x1920 hash differently. Overflow wraps silently in unchecked code.
            return width * 397 ^ height;
        }

        /// <summary>
        /// Implements the &lt; operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        /// <remarks>This is so this can be sorted</remarks>
        public static bool operator <(Resolution left, Resolution right)
        {
            // These operators route through Comparer<Resolution>.Default and so follow the
            // width-first order of CompareTo, not pixel count.
            return Comparer<Resolution>.Default.Compare(left, right) < 0;
        }

        /// <summary>
        /// Implements the &gt; operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        /// <remarks>This is so this can be sorted</remarks>
        public static bool operator >(Resolution left, Resolution right)
        {
            return Comparer<Resolution>.Default.Compare(left, right) > 0;
        }

        /// <summary>
        /// Implements the &lt;= operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        /// <remarks>This is so this can be sorted</remarks>
        public static bool operator <=(Resolution left, Resolution right)
        {
            return Comparer<Resolution>.Default.Compare(left, right) <= 0;
        }

        /// <summary>
        /// Implements the &gt;= operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        /// <remarks>This is so this can be sorted</remarks>
        public static bool operator >=(Resolution left, Resolution right)
        {
            return Comparer<Resolution>.Default.Compare(left, right) >= 0;
        }

        /// <summary>
        /// Converts this instance to a human readable representation in the form of Width-x-Height
        /// </summary>
        /// <returns>A human readable string in the form of Width-x-Height</returns>
        public override string ToString()
        {
            // No spaces or units, for example "1920x1080"; negative or zero sizes print as stored.
            return $"{width}x{height}";
        }

        /// <summary>
        /// Implements the == operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(Resolution left, Resolution right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Implements the != operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator !=(Resolution left, Resolution right)
        {
            return !left.Equals(right);
        }
    }
}
