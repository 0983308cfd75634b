/*
 * Chooses how an incoming mapping row and an old mapping row are merged for a given mapping
 * property info, based on the info's index. Get resolves the delegate through an ObjectCache that
 * is built with GetMergeMethod as its value factory. Because this is a static generic class, each
 * TIndex has its own cache.
 */
using System;
using Quest.Schema.Common.Interfaces.Model.Pair.Single.Mapping;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Shared.Memorizing;

namespace Quest.Schema.MSSQL.Interfaces.Pair.Mapping
{
    internal static class MergeMappingRowStrategiesSwitcher<TIndex> where TIndex : IEquatable<TIndex>
    {
        private static readonly ObjectCache<MappingPropertyInfo, MergeRowsMethodDelegate<TIndex>> ms_cache;

        #region Constructors (1) 

        static MergeMappingRowStrategiesSwitcher()
        {
            ms_cache =
                new ObjectCache<MappingPropertyInfo, MergeRowsMethodDelegate<TIndex>>(GetMergeMethod);
        }

        #endregion Constructors 

        #region Methods (5) 

        // Private Methods (4) 

        private static MergeRowsMethodDelegate<TIndex> GetMergeMethod(MappingPropertyInfo value)
        {
            // Only the registered dataspace properties and FileGroups have a strategy; any other
            // index throws on first lookup.
            switch (value.Index)
            {
                case MappingPropertyInfos.Indexes.Dataspace:
                case MappingPropertyInfos.Indexes.LOBDataSpace:
                case MappingPropertyInfos.Indexes.FilestreamDataspace:
                    return MergeRowsFileGroupMethod;
                case MappingPropertyInfos.Indexes.FileGroups:
                    return MergeRowsPS_FileGroupsMethod;
                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        /// <summary>
        /// The values must be a MappingValuesList, or the cast throws. If the old row is New, the
        /// incoming row is activated and returned. If the old row is Deleted, it is restored only
        /// when both rows share a source value and CheckNewValue accepts the old mapping value;
        /// otherwise null is returned.
        /// </summary>
        private static MappingRow<TIndex> MergeRowsFileGroupMethod(MappingRow<TIndex> row, MappingRow<TIndex> oldRow, MappingValues values)
        {
            MappingValuesList mapList = (MappingValuesList)values;
            switch (oldRow.State)
            {
                case MappingRowStates.New:
                    row.Active = true;
                    return row;

                case MappingRowStates.Deleted:
                    if (row.SourceValue.Equals(oldRow.SourceValue) && mapList.CheckNewValue(oldRow.MappingValue))
                    {
                        return oldRow;
                    }
                    return null;

                // Any other state reuses the old row and reclassifies it; the source is checked
                // first, so a row whose source and mapping both changed ends as SourceChanged.
                default:
                    if (!row.SourceValue.Equals(oldRow.SourceValue))
                    {
                        oldRow.State = MappingRowStates.SourceChanged;
                    }
                    else if (mapList.CheckNewValue(oldRow.MappingValue))
                    {
                        oldRow.State = MappingRowStates.MappingChanged;
                    }
                    else
                    {
                        oldRow.State = MappingRowStates.Unchanged;
                    }
                    return oldRow;
            }
        }

        private static MappingRow<TIndex> MergeRowsPS_FileGroupsMethod(MappingRow<TIndex> row, MappingRow<TIndex> mappingRow, MappingValues values)
        {
            return null;
        }

        #endregion Methods 

        #region Methods (1) 

        // Public Methods (1) 

        public static MergeRowsMethodDelegate<TIndex> Get(MappingPropertyInfo info)
        {
            // The returned delegate takes the incoming row, the old row and the mapping values, in
            // that order.
            return ms_cache.GetValue(info);
        }

        #endregion Methods 
    }
}
