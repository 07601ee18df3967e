// Stand-ins for media server types that the contracts of part 001 name; nothing of them is called.
namespace MediaBrowser.Model.Dto
{
    public class MediaSourceInfo
    {
    }
}

namespace MediaBrowser.Model.Configuration
{
    public class LibraryOptions
    {
    }
}

namespace MediaBrowser.Model.Providers
{
    public class RemoteImageInfo
    {
    }
}
