using System;

namespace MediaBrowser.Model.Media.Attributes
{
    /// <summary>
    /// Class IntraFrameAttribute indicates that the underlying type is an intraframe codec, i.e. all frames are keyframe-like, allowing frame-accurate seeking, editing and playback in reverse direction.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class IntraFrameAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IntraFrameAttribute" /> class.
        /// </summary>
        public IntraFrameAttribute()
        {
        }
    }
}
