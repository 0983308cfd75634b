// Stand-in for the host framework's ObjectCache: values made once per key by a factory.
using System;
using System.Collections.Concurrent;

namespace Quest.Shared.Memorizing
{
    public sealed class ObjectCache<TKey, TValue>
    {
        private readonly ConcurrentDictionary<TKey, TValue> m_values = new ConcurrentDictionary<TKey, TValue>();
        private readonly Func<TKey, TValue> m_factory;

        public ObjectCache(Func<TKey, TValue> factory)
        {
            m_factory = factory;
        }

        public TValue GetValue(TKey key)
        {
            return m_values.GetOrAdd(key, m_factory);
        }
    }
}
