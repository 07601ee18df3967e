// Stand-in for the media server's provider types.
using System.Threading;
using System.Threading.Tasks;
using MediaBrowser.Controller.Entities;

namespace MediaBrowser.Controller.Providers
{
    public class ItemLookupInfo
    {
        public string Name { get; set; }
    }

    public class SongInfo : ItemLookupInfo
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

    public interface IDirectoryService
    {
    }

    public interface IRemoteImageProvider
    {
    }

    public interface IRemoteMetadataProvider<TItemType, in TLookupInfoType>
        where TItemType : BaseItem, IHasLookupInfo<TLookupInfoType>
        where TLookupInfoType : ItemLookupInfo, new()
    {
        Task<MetadataResult<TItemType>> GetMetadata(TLookupInfoType info, CancellationToken cancellationToken);
    }
}
