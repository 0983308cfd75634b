// Stand-in for the host framework's localizers: values turned into display text.
using System;
using System.Collections.Concurrent;
using Quest.Shared.Dictionary;

namespace Quest.Shared.Localization
{
    public interface ILocalizer<TIn, TOut>
    {
        TOut Localize(TIn value);
    }

    [Serializable]
    public abstract class Localizer<TIn, TOut> : ILocalizer<TIn, TOut>
    {
        public abstract TOut Localize(TIn value);
    }

    /// <summary>Localizes each value once and keeps the result.</summary>
    public abstract class CachedLocalizer<TIn, TOut> : Localizer<TIn, TOut>
    {
        private readonly ConcurrentDictionary<TIn, TOut> m_cache = new ConcurrentDictionary<TIn, TOut>();

        public override TOut Localize(TIn value)
        {
            return m_cache.GetOrAdd(value, GetLocalizedItem);
        }

        protected abstract TOut GetLocalizedItem(TIn value);
    }

    /// <summary>The display names of an enum's members, from a lookup method.</summary>
    public sealed class EnumLocalizer<T> : CachedLocalizer<T, string>
    {
        private readonly Func<T, string> m_method;

        public EnumLocalizer(Func<T, string> method)
        {
            m_method = method;
        }

        protected override string GetLocalizedItem(T value)
        {
            return m_method(value);
        }
    }

    /// <summary>Localizes an info through its index.</summary>
    public sealed class InfoLocalizer<TIndex, TInfo> : Localizer<TInfo, string> where TInfo : NamedIndex<TIndex>
    {
        private readonly ILocalizer<TIndex, string> m_indexLocalizer;

        public InfoLocalizer(ILocalizer<TIndex, string> indexLocalizer)
        {
            m_indexLocalizer = indexLocalizer;
        }

        public override string Localize(TInfo value)
        {
            return m_indexLocalizer.Localize(value.Index);
        }
    }
}
