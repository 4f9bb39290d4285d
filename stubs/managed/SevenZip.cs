// Stand-in for the SevenZipSharp extractor classes (namespace SevenZip, a wrapper around the
// native 7z.dll), which neither a package registry nor this machine offers. It has only the members the program calls and hands
// the extraction to SharpZipLib, so it opens zip archives.
using System.IO;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Zip;

namespace SevenZip
{
    public static class SevenZipBase
    {
        /// <summary>Path of the native 7-Zip library; kept, not needed by this stand-in.</summary>
        public static string LibraryPath { get; private set; }

        public static void SetLibraryPath(string libraryPath)
        {
            LibraryPath = libraryPath;
        }
    }

    public class SevenZipExtractor
    {
        private readonly string archivePath;

        public SevenZipExtractor(string archivePath)
        {
            this.archivePath = archivePath;
        }

        /// <summary>Extracts every entry into the folder, in the background.</summary>
        public Task BeginExtractArchive(string directory)
        {
            return Task.Run(() =>
            {
                Directory.CreateDirectory(directory);
                new FastZip().ExtractZip(archivePath, directory, null);
            });
        }
    }
}
