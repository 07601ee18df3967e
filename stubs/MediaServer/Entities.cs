// Stand-in for the media server's library items.
namespace MediaBrowser.Controller.Entities
{
    public class BaseItem
    {
        public string Name { get; set; }
    }
}

namespace MediaBrowser.Controller.Entities.Audio
{
    public class Audio : MediaBrowser.Controller.Entities.BaseItem
    {
    }
}
