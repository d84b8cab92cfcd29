namespace QuasaDex.Data.Core.Caching
{
    /// <summary>
    /// Platform-independent implementation from <see cref="INMFileCacheService"/>
    /// </summary>
    public class NMFileCacheService : INMFileCacheService
    {
    }
}
