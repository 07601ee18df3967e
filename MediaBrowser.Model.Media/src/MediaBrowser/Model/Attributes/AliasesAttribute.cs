using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class AliasesAttribute lists the other texts under which a value is known.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class AliasesAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AliasesAttribute"/> class.
        /// </summary>
        /// <param name="aliases">The aliases to assign.</param>
        public AliasesAttribute(params string[] aliases)
        {
            Aliases = aliases;
        }

        /// <summary>
        /// Gets the aliases.
        /// </summary>
        /// <value>The aliases.</value>
        public string[] Aliases { get; }
    }
}
