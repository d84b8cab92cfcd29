// Stand-in for Xamarin.Android's shared preferences: Mono.Android is not served here.
// Values live in memory, one store per Context; an editor's changes apply on Commit.
using System.Collections.Generic;

namespace Android.Content
{
    public class Context
    {
        /// <summary>
        /// Held only in memory, one per Context object, unlike Android, whose default preferences
        /// persist in a file shared across the app.
        /// </summary>
        internal readonly SharedPreferences DefaultSharedPreferences = new SharedPreferences();
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        ICollection<string> GetStringSet(string key, ICollection<string> defValues);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
        ISharedPreferencesEditor Remove(string key);
        bool Commit();
    }

    class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
    {
        readonly Dictionary<string, object> values = new(), changes = new();

        T Get<T>(string key, T defValue) => values.TryGetValue(key, out var value) ? (T)value : defValue;
        public string GetString(string key, string defValue) => Get(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public ICollection<string> GetStringSet(string key, ICollection<string> defValues) => Get(key, defValues);
        /// <summary>
        /// Returns the store itself, so editors share pending changes, unlike Android, which gives
        /// a new editor on each call.
        /// </summary>
        public ISharedPreferencesEditor Edit() => this;

        ISharedPreferencesEditor Put(string key, object value)
        {
            changes[key] = value;
            return this;
        }

        public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
        public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
        public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
        public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values == null ? null : new HashSet<string>(values));
        public ISharedPreferencesEditor Remove(string key) => Put(key, null);

        public bool Commit()
        {
            foreach (var change in changes)
                if (change.Value == null) values.Remove(change.Key); else values[change.Key] = change.Value;
            changes.Clear();
            // Always true here, whereas Android's Commit returns false when writing to storage
            // fails.
            return true;
        }
    }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        public static Android.Content.ISharedPreferences GetDefaultSharedPreferences(Android.Content.Context context)
            => context.DefaultSharedPreferences;
    }
}
