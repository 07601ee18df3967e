/*
 * Registers one configuration section, XbmcMetadataOptions, under the key "xbmcmetadata".
 */
using System.Collections.Generic;
using MediaBrowser.Common.Configuration;
using MediaBrowser.Model.Configuration;

namespace MediaBrowser.Providers.Manager
{
    /// <summary>
    /// Class ConfigurationFactory.
    /// </summary>
    public class ConfigurationFactory : IConfigurationFactory
    {
        /// <summary>
        /// Returns the configuration pages.
        /// </summary>
        /// <returns>IEnumerable{ConfigurationStore}.</returns>
        public IEnumerable<ConfigurationStore> GetConfigurations()
        {
            // A new one-element array is built on each call, so callers never share a store
            // instance.
            return new[]
            {
                new ConfigurationStore
                {
                    ConfigurationType = typeof(XbmcMetadataOptions),
                    Key = "xbmcmetadata"
                }
            };
        }
    }
}
