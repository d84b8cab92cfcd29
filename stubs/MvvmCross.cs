// Stand-in for the parts of MvvmCross that this plug-in and its host use: MvvmCross is not served here.
using System;
using System.Collections.Generic;
using Android.Content;

namespace MvvmCross.Platform
{
    public static class Mvx
    {
        static readonly Dictionary<Type, Lazy<object>> singletons = new();

        public static void LazyConstructAndRegisterSingleton<TInterface, TType>() where TType : TInterface, new()
            => singletons[typeof(TInterface)] = new Lazy<object>(() => new TType());

        public static void RegisterSingleton<TInterface>(TInterface service)
            => singletons[typeof(TInterface)] = new Lazy<object>(() => service);

        /// <summary>
        /// An unregistered type throws KeyNotFoundException here, not the MvvmCross resolve
        /// exception.
        /// </summary>
        public static TInterface Resolve<TInterface>() => (TInterface)singletons[typeof(TInterface)].Value;
    }
}

namespace MvvmCross.Platform.Plugins
{
    public interface IMvxPlugin
    {
        void Load();
    }
}

namespace MvvmCross.Platform.Droid
{
    public interface IMvxAndroidGlobals
    {
        Context ApplicationContext { get; }
    }

    public class MvxAndroidGlobals(Context applicationContext) : IMvxAndroidGlobals
    {
        public Context ApplicationContext => applicationContext;
    }
}
