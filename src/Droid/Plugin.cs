/*
 * Registers Android implementations of the data container, file cache, file system and user
 * preferences services as lazily built singletons in the MvvmCross container when the plugin
 * loads.
 */
using QuasaDex.Data.Core.Caching;
using QuasaDex.Data.Core.DataContainer;
using QuasaDex.Data.Core.FileSystem;
using QuasaDex.Data.Core.UserPreferences;
using QuasaDex.Data.Droid.FileSystem;
using QuasaDex.Data.Droid.UserPreferences;
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;

namespace QuasaDex.Data.Droid
{
    public class Plugin : IMvxPlugin
    {
        public void Load()
        {
            // Each service is built on its first resolve, and that one instance is then reused for
            // later resolves.
            Mvx.LazyConstructAndRegisterSingleton<INMDataContainerService, NMDataContainerService>();
            Mvx.LazyConstructAndRegisterSingleton<INMFileCacheService, NMFileCacheService>();
            Mvx.LazyConstructAndRegisterSingleton<INMFileSystemService, NMFileSystemService>();
            Mvx.LazyConstructAndRegisterSingleton<INMUserPreferencesService, NMUserPreferencesService>();
        }
    }
}
