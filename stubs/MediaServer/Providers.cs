// Stand-in for the media server's provider types, and for its provider manager, which holds the
// providers that the host registers.
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Model.Drawing;
using MediaBrowser.Model.Entities;
using MediaBrowser.Model.MediaInfo;

namespace MediaBrowser.Controller.Providers
{
    public class ItemLookupInfo
    {
        public string Name { get; set; }
    }

    public class SongInfo : ItemLookupInfo
    {
    }

    public class BoxSetInfo : ItemLookupInfo
    {
    }

    public interface IHasLookupInfo<TLookupInfoType>
        where TLookupInfoType : ItemLookupInfo
    {
        TLookupInfoType GetLookupInfo();
    }

    public class MetadataResult<T>
    {
        public T Item { get; set; }

        public bool HasMetadata { get; set; }
    }

    public class MetadataRefreshOptions
    {
        public bool ReplaceAllMetadata { get; set; }

        public IDirectoryService DirectoryService { get; set; }
    }

    public interface IDirectoryService
    {
    }

    public interface IMetadataProvider<TItemType>
        where TItemType : BaseItem
    {
    }

    /// <summary>
    /// Reads metadata that lies beside the item.
    /// </summary>
    public interface ILocalMetadataProvider<TItemType> : IMetadataProvider<TItemType>
        where TItemType : BaseItem
    {
        Task<MetadataResult<TItemType>> GetMetadata(TItemType item, IDirectoryService directoryService, CancellationToken cancellationToken);
    }

    public interface IRemoteMetadataProvider<TItemType, in TLookupInfoType> : IMetadataProvider<TItemType>
        where TItemType : BaseItem, IHasLookupInfo<TLookupInfoType>
        where TLookupInfoType : ItemLookupInfo, new()
    {
        Task<MetadataResult<TItemType>> GetMetadata(TLookupInfoType info, CancellationToken cancellationToken);
    }

    public interface IImageProvider
    {
        string Name { get; }
    }

    public interface IRemoteImageProvider : IImageProvider
    {
    }

    public interface IDynamicImageProvider : IImageProvider
    {
        bool Supports(BaseItem item);

        ImageType[] GetSupportedImages(BaseItem item);

        Task<DynamicImageResponse> GetImage(BaseItem item, ImageType type, CancellationToken cancellationToken);
    }

    /// <summary>
    /// Builds an image on demand, for the key that a dynamic image's path names.
    /// </summary>
    public interface ILazyImageProvider
    {
        string Key { get; }

        Task<DynamicImageResponse> GetImage(BaseItem item, ImageType type, CancellationToken cancellationToken);
    }

    public interface IHasItemChangeMonitor
    {
        bool HasChanged(BaseItem item, IDirectoryService directoryService);
    }

    public class DynamicImageResponse
    {
        public string Path { get; set; }

        public ImageFormat Format { get; set; }

        public MediaProtocol Protocol { get; set; }

        public bool HasImage { get; set; }
    }

    public interface IProviderManager
    {
        IImageProvider[] ImageProviders { get; }

        IEnumerable<IMetadataProvider<T>> GetMetadataProviders<T>(BaseItem item)
            where T : BaseItem;
    }

    public class ProviderManager : IProviderManager
    {
        private readonly List<object> providers = new List<object>();

        public void AddParts(params object[] newProviders) => providers.AddRange(newProviders);

        public IImageProvider[] ImageProviders => providers.OfType<IImageProvider>().ToArray();

        public ILazyImageProvider[] LazyImageProviders => providers.OfType<ILazyImageProvider>().ToArray();

        public IEnumerable<IMetadataProvider<T>> GetMetadataProviders<T>(BaseItem item)
            where T : BaseItem
        {
            // The item is ignored and every registered provider of the type comes back in
            // registration order, while the server's manager picks providers by the item and its
            // library options.
            return providers.OfType<IMetadataProvider<T>>();
        }
    }
}
