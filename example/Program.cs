/*
 * Registers Android globals over a new Context and loads the plug-in, then prints the size and
 * last write time of each file named on the command line, and stores those names and their count
 * as preferences and reads them back.
 */
using System;
using Android.Content;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid;
using QuasaDex.Data.Core.FileSystem;
using QuasaDex.Data.Core.UserPreferences;
using QuasaDex.Data.Droid;

Mvx.RegisterSingleton<IMvxAndroidGlobals>(new MvxAndroidGlobals(new Context()));
new Plugin().Load();

var fileSystem = Mvx.Resolve<INMFileSystemService>();
foreach (var fileName in args)
{
    Console.WriteLine($"{fileName}: {fileSystem.GetFileSizeInBytes(fileName)} bytes, last written {fileSystem.GetLastWriteTime(fileName)}");
}

var preferences = Mvx.Resolve<INMUserPreferencesService>();
preferences.PutList("files", args);
preferences.PutInt("count", args.Length);
// The empty array and 0 are only fallbacks, used if nothing is stored under the key.
Console.WriteLine($"Stored files: {string.Join(", ", preferences.GetList("files", new string[0]))}");
Console.WriteLine($"Stored count: {preferences.GetInt("count", 0)}");
