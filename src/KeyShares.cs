using System.Collections.Generic;

namespace GARVOVAN
{
    /// <summary>A named script variable.</summary>
    public class key
    {
        public string Name;
        public string Value;
    }

    /// <summary>
    /// The script variables that every loaded script shares (declared in a script's keys).
    /// </summary>
    public static class KeyShares
    {
        private static readonly List<key> keys = new List<key>();

        /// <summary>Adds the key, or with overwrite gives an existing key the new value.</summary>
        public static void Add(string name, string value, bool overwrite)
        {
            key k = Find(name);
            if (k == null)
            {
                keys.Add(new key { Name = name, Value = value });
            }
            else if (overwrite)
            {
                k.Value = value;
            }
        }

        /// <summary>The key's value, or null when no key has that name.</summary>
        public static string GetValue(string name)
        {
            key k = Find(name);
            return k == null ? null : k.Value;
        }

        private static key Find(string name)
        {
            return keys.Find(k => Mfunction.Compare(k.Name, name));
        }
    }
}
