using QuasaDex.Data.Core.UserPreferences;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid;

namespace QuasaDex.Data.Droid.UserPreferences
{
    /// <summary>
    /// Each method opens the default shared preferences afresh instead of caching them.
    /// </summary>
    public class NMUserPreferencesService : INMUserPreferencesService
    {
        #region PREFS_MANAGEMENT

        /// <summary>
        /// Puts the string.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="value">Value.</param>
        public void PutString(string key, string value)
        {
            var preferencesEditor = GetSharedPreferencesEditor();
            // A null value deletes the key rather than storing null, so GetString afterwards
            // returns its null default.
            if (value != null)
            {
                preferencesEditor.PutString(key, value);
            }
            else
            {
                preferencesEditor.Remove(key);
            }

            // Commit writes to disk synchronously. Every Put and Remove commits its own editor, so
            // several values are never written as one batch.
            preferencesEditor.Commit();
        }

        /// <summary>
        /// Gets the string.
        /// </summary>
        /// <returns>The string.</returns>
        /// <param name="key">Key.</param>
        public string GetString(string key) => GetSharedPreferences().GetString(key, null);

        /// <summary>
        /// Puts the bool.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="value">If set to <c>true</c> value.</param>
        public void PutBool(string key, bool value)
        {
            var preferenceEditor = GetSharedPreferencesEditor();
            preferenceEditor.PutBoolean(key, value);
            preferenceEditor.Commit();
        }

        /// <summary>
        /// Gets the bool.
        /// </summary>
        /// <returns><c>true</c>, if bool was gotten, <c>false</c> otherwise.</returns>
        /// <param name="key">Key.</param>
        /// <param name="defaultValue">If set to <c>true</c> default value.</param>
        public bool GetBool(string key, bool defaultValue) => GetSharedPreferences().GetBoolean(key, defaultValue);

        /// <summary>
        /// Puts the list.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="value">Value.</param>
        public void PutList(string key, IList<string> value)
        {
            var preferenceEditor = GetSharedPreferencesEditor();
            // Android stores a string set, so duplicate entries collapse and order is not kept.
            // GetList returns the distinct values in no fixed order, or null when the key is
            // missing and the default is null.
            preferenceEditor.PutStringSet(key, value);
            preferenceEditor.Commit();
        }

        /// <summary>
        /// Gets the list.
        /// </summary>
        /// <returns>The list.</returns>
        /// <param name="key">Key.</param>
        /// <param name="defaultValue">Default value.</param>
        public IList<string> GetList(string key, IList<string> defaultValue) => GetSharedPreferences().GetStringSet(key, defaultValue)?.ToList();

        /// <summary>
        /// Puts the int.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="value">Value.</param>
        public void PutInt(string key, int value)
        {
            var preferenceEditor = GetSharedPreferencesEditor();
            preferenceEditor.PutInt(key, value);
            preferenceEditor.Commit();
        }

        /// <summary>
        /// Gets the int.
        /// </summary>
        /// <returns>The int.</returns>
        /// <param name="key">Key.</param>
        /// <param name="defaultValue">Default value.</param>
        public int GetInt(string key, int defaultValue) => GetSharedPreferences().GetInt(key, defaultValue);

		/// <summary>
		/// Removes the preference with the specified key.
		/// </summary>
		/// <param name="key">Key.</param>
		public void Remove(string key)
		{
            var preferenceEditor = GetSharedPreferencesEditor();
            preferenceEditor.Remove(key);
            preferenceEditor.Commit();
		}

        /// <summary>
        /// Gets the shared preferences.
        /// </summary>
        /// <returns>The shared preferences.</returns>
        Android.Content.ISharedPreferences GetSharedPreferences()
        {
            // Uses the application context so every call opens the same default preferences file
            // whatever activity is active. MvvmCross Android globals must be registered before any
            // call.
            var context = Mvx.Resolve<IMvxAndroidGlobals>().ApplicationContext;
            return Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(context);
        }

        /// <summary>
        /// Gets the shared preferences editor.
        /// </summary>
        /// <returns>The shared preferences editor.</returns>
        Android.Content.ISharedPreferencesEditor GetSharedPreferencesEditor() => GetSharedPreferences().Edit();

        #endregion
    }
}
