/*
 * xUnit tests of the services the plug-in registers: that each resolves to one instance, that the
 * file system service reports size and last write time, and that preferences keep each type until
 * removed. xUnit builds a new class instance per test, so the constructor registers globals over a
 * fresh Context and loads the plug-in before every test. Because the stub container is static and
 * keyed by interface, each run replaces the earlier entries.
 */
using System;
using System.IO;
using Android.Content;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid;
using QuasaDex.Data.Core.Caching;
using QuasaDex.Data.Core.DataContainer;
using QuasaDex.Data.Core.FileSystem;
using QuasaDex.Data.Core.UserPreferences;
using QuasaDex.Data.Droid;
using Xunit;

namespace QuasaDex.Data.Tests
{
    public class PluginTests
    {
        public PluginTests()
        {
            Mvx.RegisterSingleton<IMvxAndroidGlobals>(new MvxAndroidGlobals(new Context()));
            new Plugin().Load();
        }

        [Fact]
        public void LoadRegistersEachServiceAsOneInstance()
        {
            // Assert.Same checks reference identity, so two resolves must give the very same
            // object.
            static void AssertOneInstance<TService>() where TService : class => Assert.Same(Mvx.Resolve<TService>(), Mvx.Resolve<TService>());
            AssertOneInstance<INMDataContainerService>();
            AssertOneInstance<INMFileCacheService>();
            AssertOneInstance<INMFileSystemService>();
            AssertOneInstance<INMUserPreferencesService>();
        }

        [Fact]
        public void FileSystemGivesSizeAndLastWriteTime()
        {
            var fileName = Path.GetTempFileName();
            // Eight ASCII characters, written as UTF-8 without a byte order mark, so the expected
            // size is 8 bytes.
            File.WriteAllText(fileName, "QuasaDex");
            var written = new DateTime(2020, 1, 2, 3, 4, 5);
            File.SetLastWriteTime(fileName, written);
            var fileSystem = Mvx.Resolve<INMFileSystemService>();

            Assert.Equal(8, fileSystem.GetFileSizeInBytes(fileName));
            Assert.Equal(written, fileSystem.GetLastWriteTime(fileName));
            File.Delete(fileName);
        }

        [Fact]
        public void PreferencesKeepEachTypeUntilRemoved()
        {
            var preferences = Mvx.Resolve<INMUserPreferencesService>();
            preferences.PutString("name", "Ash");
            preferences.PutBool("shiny", true);
            preferences.PutInt("level", 25);
            preferences.PutList("moves", new[] { "Tackle", "Growl" });

            Assert.Equal("Ash", preferences.GetString("name"));
            Assert.True(preferences.GetBool("shiny", false));
            Assert.Equal(25, preferences.GetInt("level", 0));
            Assert.Equivalent(new[] { "Tackle", "Growl" }, preferences.GetList("moves", null));

            // Putting a null string, removing a key and putting a null list each leave nothing
            // stored, so the getters below fall back to null, the default 7 and null.
            preferences.PutString("name", null);
            preferences.Remove("level");
            preferences.PutList("moves", null);
            Assert.Null(preferences.GetString("name"));
            Assert.Equal(7, preferences.GetInt("level", 7));
            Assert.Null(preferences.GetList("moves", null));
            // Keys never written give back whatever default the caller passes.
            Assert.True(preferences.GetBool("missing", true));
            Assert.Equal(new[] { "none" }, preferences.GetList("missing", new[] { "none" }));
        }
    }
}
