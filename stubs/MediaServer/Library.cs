// Stand-in for the media server's library manager: it answers queries from every item that the
// host added.
using System.Collections.Generic;
using System.Linq;
using MediaBrowser.Controller.Entities;

namespace MediaBrowser.Controller.Library
{
    public interface ILibraryManager
    {
        BaseItem[] GetItemList(InternalItemsQuery query);

        long[] GetInternalItemIds(InternalItemsQuery query);
    }

    public interface IUserDataManager
    {
    }

    public class LibraryManager : ILibraryManager
    {
        public List<BaseItem> Items { get; } = new List<BaseItem>();

        public BaseItem[] GetItemList(InternalItemsQuery query) => query.Run(Items, Items);

        public long[] GetInternalItemIds(InternalItemsQuery query) => GetItemList(query).Select(i => i.InternalId).ToArray();
    }
}
