/*
 * Supplies the MSSQL mapping property table and picks the row-merge method for a given mapping
 * property.
 */
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Model.Pair.Single.Mapping;
using Quest.Schema.MSSQL.Interfaces.Pair.Mapping;

namespace Quest.Schema.MSSQL.Interfaces
{
	/// <summary>
	/// Type MSSQL
	/// </summary>
	internal sealed class MappingServiceMSSQL : MappingService
	{
		public override MappingPropertyInfoDictionary Infos { [DebuggerStepThrough] get => MappingPropertyInfos.Dictionary; }

		/// <summary>
		/// The choice of strategy rests entirely with the switcher for the requested index type.
		/// </summary>
		public override MergeRowsMethodDelegate<TIndex> GetMergeStrategy<TIndex>(MappingPropertyInfo info) => MergeMappingRowStrategiesSwitcher<TIndex>.Get(info);
	}
}
