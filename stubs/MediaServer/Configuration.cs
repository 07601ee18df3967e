// Stand-in for the media server's paths and configuration manager: the manager takes the
// configuration factories and serves a new instance of the type registered under a key.
using System;
using System.Collections.Generic;
using System.Linq;
using MediaBrowser.Common.Configuration;

namespace MediaBrowser.Common.Configuration
{
    public interface IApplicationPaths
    {
        string TempDirectory { get; }
    }

    public class ApplicationPaths : IApplicationPaths
    {
        public ApplicationPaths(string tempDirectory)
        {
            TempDirectory = tempDirectory;
        }

        public string TempDirectory { get; }
    }

    public class ConfigurationStore
    {
        public string Key { get; set; }

        public Type ConfigurationType { get; set; }
    }

    public interface IConfigurationFactory
    {
        IEnumerable<ConfigurationStore> GetConfigurations();
    }
}

namespace MediaBrowser.Controller.Configuration
{
    public interface IServerConfigurationManager
    {
        void AddParts(IEnumerable<IConfigurationFactory> factories);

        object GetConfiguration(string key);
    }

    public class ServerConfigurationManager : IServerConfigurationManager
    {
        private readonly List<ConfigurationStore> stores = new List<ConfigurationStore>();

        public void AddParts(IEnumerable<IConfigurationFactory> factories)
        {
            stores.AddRange(factories.SelectMany(f => f.GetConfigurations()));
        }

        public object GetConfiguration(string key)
        {
            var store = stores.FirstOrDefault(s => s.Key == key) ?? throw new ArgumentException("No configuration is registered under " + key, nameof(key));
            // Every call builds a fresh default instance with nothing read from disk, whereas the
            // server's manager loads saved configuration files.
            return Activator.CreateInstance(store.ConfigurationType);
        }
    }
}
