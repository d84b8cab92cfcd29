namespace QuasaDex.Data.Core.DataContainer
{
    /// <summary>
    /// Holds the app's data.
    /// </summary>
    public interface INMDataContainerService
    {
    }
}
