using QuasaDex.Data.Core.FileSystem;
using System.IO;
using System;

namespace QuasaDex.Data.Droid.FileSystem
{
    /// <summary>
    /// Droid implmentation from <see cref="INMFileSystemService"/>
    /// </summary>
    public class NMFileSystemService : INMFileSystemService
    {
        /// <summary>
        /// Gets the last write timestamp of the specified file.
        /// </summary>
        /// <returns>DateTime.</returns>
        /// <param name="fileName">File path and name.</param>
        public DateTime GetLastWriteTime(string fileName) => File.GetLastWriteTime(fileName);

        /// <summary>
        /// Gets the size of the file.
        /// </summary>
        /// <returns>The file size in bytes.</returns>
        /// <param name="fileName">The file name.</param>
        public long GetFileSizeInBytes(string fileName) => new FileInfo(fileName).Length;
    }
}
