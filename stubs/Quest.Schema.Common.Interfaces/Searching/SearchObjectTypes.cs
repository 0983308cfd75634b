// Stand-in for the host framework's object search: the kinds a user can search, and the search service.
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.Common.Interfaces.Searching;

namespace Quest.Schema.Common.Interfaces.Searching
{
    public enum SearchObjType
    {
        None = 0,
        Table, View, ScalarFunction, TableValuedFunction, Procedure, Default, Rule, UserDefinedDataType, Column,
        Trigger, Login, UserDefinedTableType, ExtendedProcedure, Schema, Index, XmlSchemaCollection, PrimaryKey,
        Assembly, ForeignKey, Queue, Synonym, LinkedServer, ServerRole, Certificate, SearchPropertyList, DtsPackage,
        User, DatabaseRole, ApplicationRole, CheckConstraint, XmlIndex, FullTextCatalog, ServerAudit, Endpoint,
        MessageType, Sequence
    }

    public enum SearchObjTypeInfoConfig
    {
        Simple,
        Complex
    }

    /// <summary>A searchable kind: the kinds it is searched under, its tree level, and the servers that have it.</summary>
    public sealed class SearchObjTypeInfo
    {
        public SearchObjTypeInfo(SearchObjType type, int level, SearchObjTypeInfoConfig config, ICondition condition)
        {
            Type = type;
            Parents = new List<SearchObjType>();
            Level = level;
            Config = config;
            Condition = condition;
        }

        public SearchObjType Type { get; private set; }

        public List<SearchObjType> Parents { get; private set; }

        public int Level { get; private set; }

        public SearchObjTypeInfoConfig Config { get; private set; }

        public ICondition Condition { get; private set; }
    }

    public static class SearchObjTypeInfoExtensions
    {
        /// <summary>Adds a kind; a kind added again under another parent joins that parent to the kind.</summary>
        public static void Add(this Dictionary<SearchObjType, SearchObjTypeInfo> dictionary, SearchObjType type, SearchObjType parent, int level, SearchObjTypeInfoConfig config, ICondition condition)
        {
            SearchObjTypeInfo info;
            if (!dictionary.TryGetValue(type, out info))
                dictionary.Add(type, info = new SearchObjTypeInfo(type, level, config, condition));
            info.Parents.Add(parent);
        }
    }

    /// <summary>The (kind, parent kind) pairs checked by default.</summary>
    public sealed class SearchObjTypeFilterSet
    {
        private readonly HashSet<KeyValuePair<SearchObjType, SearchObjType>> m_items = new HashSet<KeyValuePair<SearchObjType, SearchObjType>>();

        public void Add(SearchObjType type)
        {
            Add(type, SearchObjType.None);
        }

        public void Add(SearchObjType type, SearchObjType parent)
        {
            m_items.Add(new KeyValuePair<SearchObjType, SearchObjType>(type, parent));
        }

        public bool Contains(SearchObjType type, SearchObjType parent)
        {
            return m_items.Contains(new KeyValuePair<SearchObjType, SearchObjType>(type, parent));
        }
    }

    public abstract class SearchObjectTypesBase
    {
        protected SearchObjectTypesBase(int capacity)
        {
            Dictionary<SearchObjType, SearchObjTypeInfo> types = new Dictionary<SearchObjType, SearchObjTypeInfo>(capacity);
            FillTypes(types);
            FilterTypes = types;
            StandardSet = new SearchObjTypeFilterSet();
            FillSet(StandardSet);
        }

        public IDictionary<SearchObjType, SearchObjTypeInfo> FilterTypes { get; private set; }

        public SearchObjTypeFilterSet StandardSet { get; private set; }

        protected abstract void FillSet(SearchObjTypeFilterSet standardSet);

        protected abstract void FillTypes(Dictionary<SearchObjType, SearchObjTypeInfo> dictionary);
    }
}

namespace Quest.Schema.Common.Interfaces
{
    public abstract class SearchService
    {
        public abstract IDictionary<SearchObjType, SearchObjTypeInfo> Types { get; }

        public abstract SearchObjTypeFilterSet StandardSet { get; }
    }
}
