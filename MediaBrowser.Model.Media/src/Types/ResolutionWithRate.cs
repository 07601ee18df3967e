using System;

namespace MediaBrowser.Model.Media.Types
{
    /// <summary>
    /// Struct ResolutionWithRate represents the size and number of pictures of a video in seconds.
    /// </summary>
    public struct ResolutionWithRate : IEquatable<ResolutionWithRate>
    {
        private readonly int width;
        private readonly int height;
        private readonly double frameRate;

        /// <summary>
        /// Initializes a new instance of the <see cref="ResolutionWithRate"/>.
        /// </summary>
        /// <param name="width">The width of the resolution, i.e. the horizontal size at 100% of the height.</param>
        /// <param name="height">The height of the resolution, i.e. the vertical size at 100% of width.</param>
        /// <param name="frameRate">The number of pictures per second to display. Also known as frames per second, or framerate.</param>
        public ResolutionWithRate(int width, int height, double frameRate)
        {
            this.width = width;
            this.height = height;
            this.frameRate = frameRate;
        }

        /// <summary>
        /// Gets the width of the resolution, i.e. the horizontal size at 100% of the height.
        /// </summary>
        /// <value>The width of the resolution.</value>
        public int Width => width;

        /// <summary>
        /// Gets the height of the resolution, i.e. the vertical size at 100% of width.
        /// </summary>
        /// <value>The height of the resolution.</value>
        public int Height => height;

        /// <summary>
        /// Gets the number of pictures per second to display. Also known as frames per second, or framerate.
        /// </summary>
        /// <value>The framerate.</value>
        public double FrameRate => frameRate;

        /// <summary>
        /// Gets the width and height of the resolution.
        /// </summary>
        /// <value>The width and height of the resolution.</value>
        public Resolution Resolution => new Resolution(width, height);

        /// <summary>
        /// Equalses the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public bool Equals(ResolutionWithRate other)
        {
            // double.Epsilon is the smallest positive double, so this is effectively exact
            // equality; 29.97 and 29.970001 compare as unequal.
            return width == other.width && height == other.height && Math.Abs(frameRate - other.frameRate) < double.Epsilon;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <returns><c>true</c> if the specified obj is equal; otherwise <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            return obj.GetType() == GetType() && Equals((ResolutionWithRate) obj);
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>The hash.</returns>
        public override int GetHashCode()
        {
            // Since equality is effectively exact, hashing the raw frame rate stays consistent
            // with Equals, unless one side is 0.0 and the other -0.0.
            return (width * 397 ^ height) * 397 ^ frameRate.GetHashCode();
        }

        /// <summary>
        /// Converts this instance to a human readable representation in the form of Width-x-Height@FrameRate
        /// </summary>
        /// <returns>A human readable string in the form of Width-x-Height@FrameRate</returns>
        public override string ToString()
        {
            // N0 rounds the rate to a whole number with the current culture, so 29.97 prints
            // "1920x1080@30" and 23.976 versus 24 look the same despite being unequal.
            return $"{width}x{height}@{frameRate:N0}";
        }

        /// <summary>
        /// Implements the == operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(ResolutionWithRate left, ResolutionWithRate right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Implements the != operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator !=(ResolutionWithRate left, ResolutionWithRate right)
        {
            return !left.Equals(right);
        }
    }
}
