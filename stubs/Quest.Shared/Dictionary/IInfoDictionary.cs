// Stand-in for the host framework's info dictionaries: infos registered by index, with parent dictionaries.
using System.Collections;
using System.Collections.Generic;

namespace Quest.Shared.Dictionary
{
    public interface IInfoDictionary<TKey, TValue> : IEnumerable<TValue>
    {
        TValue this[TKey key] { get; }

        bool TryGetValue(TKey key, out TValue value);
    }

    public interface IInfoDictionaryHolder<TKey, TValue>
    {
        IInfoDictionary<TKey, TValue> Dictionary { get; }
    }

    /// <summary>Infos by index; a key it lacks is looked up in its parents.</summary>
    public class InfoDictionaryBase<TKey, TValue> : IInfoDictionary<TKey, TValue>
    {
        private readonly Dictionary<TKey, TValue> m_items = new Dictionary<TKey, TValue>();
        private readonly InfoDictionaryBase<TKey, TValue>[] m_parents;

        public InfoDictionaryBase(string name, params InfoDictionaryBase<TKey, TValue>[] parents)
        {
            Name = name;
            m_parents = parents ?? new InfoDictionaryBase<TKey, TValue>[0];
        }

        public string Name { get; private set; }

        public int Count
        {
            get { return m_items.Count; }
        }

        public void Add(TKey key, TValue value)
        {
            m_items.Add(key, value);
        }

        public TValue this[TKey key]
        {
            get
            {
                TValue value;
                if (!TryGetValue(key, out value))
                    throw new KeyNotFoundException(Name + ": no info " + key);
                return value;
            }
        }

        public bool ContainsKey(TKey key)
        {
            TValue value;
            return TryGetValue(key, out value);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            if (m_items.TryGetValue(key, out value))
                return true;
            foreach (InfoDictionaryBase<TKey, TValue> parent in m_parents)
                if (parent != null && parent.TryGetValue(key, out value))
                    return true;
            return false;
        }

        /// <summary>Its own infos, then those of its parents.</summary>
        public IEnumerator<TValue> GetEnumerator()
        {
            foreach (TValue value in m_items.Values)
                yield return value;
            foreach (InfoDictionaryBase<TKey, TValue> parent in m_parents)
                if (parent != null)
                    foreach (TValue value in parent)
                        yield return value;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class NamedIndex<TKey>
    {
        public NamedIndex(TKey index, string name)
        {
            Index = index;
            Name = name;
        }

        public TKey Index { get; private set; }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>An info that registers itself in its dictionary under its index.</summary>
    public abstract class InfoBase<TKey, TInfo> : NamedIndex<TKey> where TInfo : InfoBase<TKey, TInfo>
    {
        protected InfoBase(TKey index, InfoDictionaryBase<TKey, TInfo> dictionary, params string[] names) : base(index, names[0])
        {
            Names = names;
            if (dictionary != null)
                dictionary.Add(index, (TInfo)this);
        }

        public string[] Names { get; private set; }
    }
}
