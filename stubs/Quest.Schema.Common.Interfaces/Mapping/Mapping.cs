// Stand-in for the host framework's pair-model mapping: mapped properties, mapping rows and the mapping service.
using System;
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Model.Pair.Single.Mapping;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Shared;
using Quest.Shared.Dictionary;

namespace Quest.Schema.Common.Interfaces.Model.Pair.Single.Mapping
{
    public enum MappingPropertyTypes
    {
        Indexed,
        PartitionScheme
    }

    public enum MappingRowStates
    {
        New,
        Deleted,
        SourceChanged,
        MappingChanged,
        Unchanged
    }

    public sealed class MappingPropertyInfoDictionary : InfoDictionaryBase<short, MappingPropertyInfo>
    {
        public MappingPropertyInfoDictionary(string name) : base(name)
        {
        }
    }

    /// <summary>A property whose values are mapped from the source model to the target one.</summary>
    public abstract class MappingPropertyInfo : InfoBase<short, MappingPropertyInfo>
    {
        protected MappingPropertyInfo(string name, short index, MappingPropertyInfoDictionary dictionary) : base(index, dictionary, name)
        {
        }
    }

    public sealed class MappingPropertyInfo<TValue> : MappingPropertyInfo
    {
        public MappingPropertyInfo(string name, short index, MappingPropertyInfoDictionary dictionary, PropertyInfo<TValue> property, MappingPropertyTypes type, ProviderPlatforms platform)
            : base(name, index, dictionary)
        {
        }
    }

    /// <summary>One mapping: an object's source value and the value it maps to.</summary>
    public sealed class MappingRow<TIndex> where TIndex : IEquatable<TIndex>
    {
        public MappingRow(TIndex sourceValue, TIndex mappingValue, MappingRowStates state)
        {
            SourceValue = sourceValue;
            MappingValue = mappingValue;
            State = state;
        }

        public TIndex SourceValue { get; private set; }

        public TIndex MappingValue { get; private set; }

        public MappingRowStates State { get; set; }

        public bool Active { get; set; }
    }

    /// <summary>The values a mapping may take.</summary>
    public abstract class MappingValues
    {
    }

    public sealed class MappingValuesList : MappingValues
    {
        private readonly List<object> m_values;

        public MappingValuesList(IEnumerable<object> values)
        {
            m_values = new List<object>(values);
        }

        /// <summary>Whether the value is one the mapping may take.</summary>
        public bool CheckNewValue(object value)
        {
            return m_values.Contains(value);
        }
    }

    /// <summary>Merges a fresh row with the stored one; the row to keep, or null to drop it.</summary>
    public delegate MappingRow<TIndex> MergeRowsMethodDelegate<TIndex>(MappingRow<TIndex> row, MappingRow<TIndex> oldRow, MappingValues values) where TIndex : IEquatable<TIndex>;
}

namespace Quest.Schema.Common.Interfaces
{
    public abstract class MappingService
    {
        public abstract MappingPropertyInfoDictionary Infos { get; }

        public abstract MergeRowsMethodDelegate<TIndex> GetMergeStrategy<TIndex>(MappingPropertyInfo info) where TIndex : IEquatable<TIndex>;
    }
}
