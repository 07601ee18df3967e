// Stand-in for the media server's file system: the members that the parts call, over System.IO.
using System;
using System.IO;

namespace MediaBrowser.Model.IO
{
    // The values are those of System.IO's FileMode, FileAccess and FileShare.
    public enum FileOpenMode
    {
        /// <summary>
        /// Only Create is declared; the server's enum also has the other FileMode values.
        /// </summary>
        Create = 2,
    }

    public enum FileAccessMode
    {
        Write = 2,
    }

    public enum FileShareMode
    {
        Read = 1,
    }

    public interface IFileSystem
    {
        void CreateDirectory(string path);

        string GetDirectoryName(string path);

        Stream GetFileStream(string path, FileOpenMode mode, FileAccessMode access, FileShareMode share, bool isAsync);

        bool ContainsSubPath(ReadOnlySpan<char> parentPath, ReadOnlySpan<char> path);

        void CopyFile(string source, string target, bool overwrite);
    }

    public class FileSystem : IFileSystem
    {
        public void CreateDirectory(string path) => Directory.CreateDirectory(path);

        public string GetDirectoryName(string path) => Path.GetDirectoryName(path);

        public Stream GetFileStream(string path, FileOpenMode mode, FileAccessMode access, FileShareMode share, bool isAsync)
        {
            return new FileStream(path, (FileMode)mode, (FileAccess)access, (FileShare)share, 4096, isAsync);
        }

        public bool ContainsSubPath(ReadOnlySpan<char> parentPath, ReadOnlySpan<char> path)
        {
            var parent = Path.GetFullPath(parentPath.ToString()).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path.ToString()).StartsWith(parent, StringComparison.Ordinal);
        }

        public void CopyFile(string source, string target, bool overwrite) => File.Copy(source, target, overwrite);
    }
}
