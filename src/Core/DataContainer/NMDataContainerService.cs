namespace QuasaDex.Data.Core.DataContainer
{
    /// <summary>
    /// Platform-independent implementation from <see cref="INMDataContainerService"/>
    /// </summary>
    public class NMDataContainerService : INMDataContainerService
    {
    }
}
