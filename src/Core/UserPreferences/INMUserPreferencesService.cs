/*
 * Declares a store of user preferences by key, with paired put and get methods for strings,
 * booleans, string lists and integers, plus removal of a key.
 */
using System.Collections.Generic;

namespace QuasaDex.Data.Core.UserPreferences
{
    /// <summary>
    /// Keeps the user's preferences by key.
    /// </summary>
    public interface INMUserPreferencesService
    {
        void PutString(string key, string value);

        /// <summary>
        /// Unlike the other getters it takes no default value; the tests expect null after a null
        /// string is put.
        /// </summary>
        string GetString(string key);

        void PutBool(string key, bool value);

        bool GetBool(string key, bool defaultValue);

        void PutList(string key, IList<string> value);

        IList<string> GetList(string key, IList<string> defaultValue);

        void PutInt(string key, int value);

        int GetInt(string key, int defaultValue);

        void Remove(string key);
    }
}
