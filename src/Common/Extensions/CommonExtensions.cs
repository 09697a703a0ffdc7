using System.Collections.Generic;

namespace Brarovo.Common.Extensions
{
    public static class CommonExtensions
    {
        /// <summary>
        /// The value, or the type's default (0, false, an empty Guid, DateTime.MinValue) for null.
        /// </summary>
        public static T GetValueOrFakeDefault<T>(this T? value) where T : struct
        {
            return value.GetValueOrDefault();
        }

        public static void RemoveRange<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IEnumerable<TKey> keys)
        {
            foreach (var key in keys)
            {
                dictionary.Remove(key);
            }
        }
    }
}
