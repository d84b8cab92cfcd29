namespace QuasaDex.Data.Core.Caching
{
    /// <summary>
    /// Caches files.
    /// </summary>
    public interface INMFileCacheService
    {
    }
}
