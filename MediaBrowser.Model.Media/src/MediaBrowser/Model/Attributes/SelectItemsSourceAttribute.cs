using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class SelectItemsSourceAttribute names the property that supplies the items to choose from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SelectItemsSourceAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectItemsSourceAttribute"/> class.
        /// </summary>
        /// <param name="sourcePropertyName">The name of the source property.</param>
        public SelectItemsSourceAttribute(string sourcePropertyName)
        {
            SourcePropertyName = sourcePropertyName;
        }

        /// <summary>
        /// Gets the name of the source property.
        /// </summary>
        /// <value>The name of the source property.</value>
        public string SourcePropertyName { get; }
    }
}
