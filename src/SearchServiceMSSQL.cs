/*
 * Exposes the MSSQL search object types and standard filter set, both read on each access from the
 * shared SearchObjectTypes instance.
 */
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Searching;
using Quest.Schema.MSSQL.Interfaces.Searching;

namespace Quest.Schema.MSSQL.Interfaces
{
	/// <summary>
	/// MSSQL type SearchService
	/// </summary>
	internal sealed class SearchServiceMSSQL : SearchService
	{
		public override IDictionary<SearchObjType, SearchObjTypeInfo> Types => SearchObjectTypes.Instance.FilterTypes;
		public override SearchObjTypeFilterSet StandardSet => SearchObjectTypes.Instance.StandardSet;
	}
}
