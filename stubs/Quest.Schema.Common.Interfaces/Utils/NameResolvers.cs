// Stand-in for the host framework's name resolvers and search-level localizers of the tree viewer.
using System;
using Quest.Schema.Common.Interfaces.Tree.Search;

namespace Quest.Schema.Common.Interfaces.Utils
{
    /// <summary>Renames the levels of a path for display.</summary>
    public interface ISearchLevelsLocalizer
    {
        SearchLevels<string> Localize(SearchLevels<string> value);
    }

    /// <summary>Leaves every path as it is.</summary>
    public sealed class SearchLevelsLocalizerEmpty : ISearchLevelsLocalizer
    {
        public static readonly SearchLevelsLocalizerEmpty Instance = new SearchLevelsLocalizerEmpty();

        private SearchLevelsLocalizerEmpty()
        {
        }

        public SearchLevels<string> Localize(SearchLevels<string> value)
        {
            return value;
        }
    }

    /// <summary>The words that join the parts of an object's name in a message.</summary>
    public static class ObjMessageNamePrepositions
    {
        public const string For = " for ";
        public const string On = " on ";
    }
}

namespace Quest.Schema.Common.Interfaces.Viewer.Template.NameResolver
{
    /// <summary>A named way to show a path as text.</summary>
    public sealed class NameResolverInfo
    {
        private readonly Func<SearchLevels<string>, string> m_resolve;

        public NameResolverInfo(int id, string name, Func<SearchLevels<string>, string> resolve)
        {
            Id = id;
            Name = name;
            m_resolve = resolve;
        }

        public int Id { get; private set; }

        public string Name { get; private set; }

        public string Resolve(SearchLevels<string> levels)
        {
            return m_resolve(levels);
        }
    }

    public abstract class NameResolvers
    {
        protected NameResolvers()
        {
            Fill();
        }

        public abstract NameResolverInfo OneLevelResolver { get; }

        public abstract NameResolverInfo AllLevelResolver { get; }

        public abstract NameResolverInfo OneLevelBrackedResolver { get; }

        public abstract NameResolverInfo AllLevelBrackedResolver { get; }

        public abstract NameResolverInfo TypeDependResolver { get; }

        protected virtual void Fill()
        {
        }

        protected NameResolverInfo GetInfo(int id, string name, Func<SearchLevels<string>, string> resolve)
        {
            return new NameResolverInfo(id, name, resolve);
        }
    }
}
