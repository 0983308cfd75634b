/*
 * Static helpers that check column kinds and locate related objects in the schema tree. The checks
 * test bit masks on a holder's type index. The lookups resolve a stored SearchLevels property, or
 * use the holder's own name, and match it against child names to return the related index or key.
 */
namespace Quest.Schema.MSSQL.Interfaces
{
	#region Using Directives

	using System;

	using Quest.Shared;
	using Quest.Schema.Common.Interfaces;
	using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;
	using Quest.Schema.Common.Interfaces.Tree.Search;
    #endregion

    /// <summary>
    /// Represented a set of Find strategies definitions which are used in different cases for find objects.
    /// </summary>
    public static class FindStrategies
	{
		#region BitWork strategies

		/// <summary>
		/// Passes both the Set and the Sparse column masks to BitWorker in one call; IsColumnSparse
		/// passes only the Sparse mask.
		/// </summary>
		public static bool IsColumnSparseOrColumnSet(IPropertyHolder holder) { return BitWorker.ContainsBitMask(holder.TypeIndex, new Int32[] { ObjType.Indexes.Column | ObjType.Sub.Column.Set, ObjType.Indexes.Column | ObjType.Sub.Column.Sparse }); }
		public static bool IsColumnSparse(           IPropertyHolder holder) { return BitWorker.ContainsBitMask(holder.TypeIndex,  ObjType.Indexes.Column | ObjType.Sub.Column.Sparse); }

		#endregion

		#region Table search strategy

		public static class Table
		{
			#region Methods

			public static IPropertyHolder DataspaceIndex(IPropertyHolder obj)
			{
				var pValue = default(IPropertyValue<SearchLevels>);
				// A missing or null DataspaceIndex property returns null, but a property that
				// names no existing index child throws.
				if(!obj.Properties.TryGetNotNullProperty(ObjProperty.Infos.DataspaceIndex, out pValue))
                    return null;

                var levels = obj.ResolveLevels(pValue.Value);
				foreach(var child in obj.GetChildren(new Int32[] { ObjType.Indexes.Index }))
				if	(child.Name == levels.LastLevel.Index)
					return child;

		        throw new ApplicationException("Dataspace index doesn't found");
			}

			#endregion
		}

		#endregion

		#region Key search strategy

		public static class Key
		{
			#region Methods

			public static IPropertyHolder ReferencedIndex(IPropertyHolder obj)
			{
				var pValue = obj.Properties.GetProperty<SearchLevels>(ObjProperty.Infos.ReferencedIndex);
				if(ReferenceEquals(pValue, null))
					throw new ApplicationException("Referenced index doesn't found");

                var levels = obj.ResolveLevels(pValue.Value);
				// Unlike Table.DataspaceIndex, this searches the siblings under obj.Parent, and it
				// throws instead of returning null when the property is missing.
				foreach(var child in obj.Parent.GetChildren(new Int32[] { ObjType.Indexes.Index }))
				if	(child.Name == levels.LastLevel.Index)
					return child;

				throw new ApplicationException("Referenced index doesn't found");
			}
			#endregion
		}

		#endregion

		#region Index search strategy

		public static class Index
		{
			#region Methods

			public static IPropertyHolder ReferencedKey(IPropertyHolder obj)
			{
				// Finds a key under the same parent whose name equals this index's name; the first
				// match is returned.
				foreach(var child in obj.Parent.GetChildren(new Int32[] { ObjType.Indexes.Key }))
				if	(obj.Name == child.Name)
					return child;

				throw new ApplicationException("Referenced key doesn't found");
			}

			#endregion
		}

		#endregion

	}
}
