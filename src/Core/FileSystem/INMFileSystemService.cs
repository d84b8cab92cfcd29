using System;

namespace QuasaDex.Data.Core.FileSystem
{
    /// <summary>
    /// Gives the details of a file.
    /// </summary>
    public interface INMFileSystemService
    {
        DateTime GetLastWriteTime(string fileName);

        /// <summary>
        /// Counts bytes, so eight ASCII characters give 8.
        /// </summary>
        long GetFileSizeInBytes(string fileName);
    }
}
