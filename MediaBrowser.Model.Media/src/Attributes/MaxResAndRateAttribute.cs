using System;
using MediaBrowser.Model.Media.Types;

namespace MediaBrowser.Model.Media.Attributes
{
    /// <summary>
    ///     Class MaxResAndRateAttribute indicates the maximum supported resolutions and rates for a specific codec. There can be multiple attributes for this.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class MaxResAndRateAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MaxResAndRateAttribute"/> class.
        /// </summary>
        /// <param name="width">The width of the maximum resolution.</param>
        /// <param name="height">The height of the maximum resolution.</param>
        /// <param name="frameRate">The framerate of the maximum resolution.</param>
        public MaxResAndRateAttribute(int width, int height, double frameRate)
        {
            // Width, height and frame rate are stored unvalidated; because AllowMultiple is true,
            // one field can carry several limits and callers must pick among them.
            Width = width;
            // Height is kept apart from width so the Resolution property below can build a new
            // struct on each read; the attribute itself holds no Resolution value.
            Height = height;
            // Frame rate is a double, so 29.97 and 30 are distinct limits; ResolutionWithRate
            // compares them with an epsilon test that treats only nearly identical values as
            // equal.
            FrameRate = frameRate;
        }

        /// <summary>
        ///     Gets the width of the maximum resolution.
        /// </summary>
        /// <value>The width of the maximum resolution.</value>
        public int Width { get; }

        /// <summary>
        ///     Gets the height of the maximum resolution.
        /// </summary>
        /// <value>The height of the maximum resolution.</value>
        public int Height { get; }

        /// <summary>
        /// Gets the resolution based on width and height.
        /// </summary>
        /// <value>The resolution.</value>
        public Resolution Resolution => new Resolution(Width, Height);

        /// <summary>
        /// Gets the framerate of the maximum resolution.
        /// </summary>
        /// <value>The framerate of the maximum resolution.</value>
        public double FrameRate { get; }

        /// <summary>
        /// Gets the resolution and framerate.
        /// </summary>
        /// <value>The resolution with framerate.</value>
        public ResolutionWithRate ResolutionWithRate => new ResolutionWithRate(Width, Height, FrameRate);
    }
}
