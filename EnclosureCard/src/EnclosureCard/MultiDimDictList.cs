/*
 * Groups values by key: Add creates a key's list the first time the key is seen and appends to it
 * afterwards, so each list keeps insertion order and duplicates.
 */
using System.Collections.Generic;

namespace EnclosureCard
{
    /// <summary>
    /// A dictionary of lists: each key collects every value added under it.
    /// </summary>
    public class MultiDimDictList<K, V>
    {
        private readonly Dictionary<K, List<V>> lists = new Dictionary<K, List<V>>();

        public void Add(K key, V value)
        {
            List<V> list;
            if (!lists.TryGetValue(key, out list))
            {
                list = new List<V>();
                lists.Add(key, list);
            }
            list.Add(value);
        }

        public bool ContainsKey(K key)
        {
            return lists.ContainsKey(key);
        }

        public List<V> this[K key]
        {
            // Returns the stored list itself, so changes made through it stay in the collection; a
            // key never added throws KeyNotFoundException.
            get { return lists[key]; }
        }
    }
}
