// Stand-in for the media server's image processor, a renderer that is not rebuilt: the collage
// file it writes is a text with the size and, one a line, the source image paths.
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediaBrowser.Controller.Entities;

namespace MediaBrowser.Controller.Drawing
{
    public class ImageCollageOptions
    {
        public string OutputPath { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public ItemImageInfo[] Images { get; set; }
    }

    public interface IImageProcessor
    {
        bool SupportsImageCollageCreation { get; }

        Task CreateImageCollage(ImageCollageOptions options, CancellationToken cancellationToken);
    }

    public class TextCollageImageProcessor : IImageProcessor
    {
        public bool SupportsImageCollageCreation => true;

        public Task CreateImageCollage(ImageCollageOptions options, CancellationToken cancellationToken)
        {
            var lines = new[] { options.Width + "x" + options.Height }.Concat(options.Images.Select(i => i.Path));
            File.WriteAllLines(options.OutputPath, lines);
            return Task.CompletedTask;
        }
    }
}
