using System;
using Quest.Shared.Memorizing;
using Quest.Schema.Common.Interfaces.Tree.Search;

namespace Quest.Schema.MSSQL.Interfaces {
	public static class ObjectConstants {
		/// <summary>
		/// Created lazily once per holder and shared, so callers must not change the returned path.
		/// </summary>
		public static readonly ThreadSafeObjectHolder<SearchLevels<String>>
			SystemFullTextStopList =
			new ThreadSafeObjectHolder<SearchLevels<String>>(
				() => new SearchLevels<String>(4,	new SearchLevel<String>(
						SystemFullTextStopListName,
						0x08400000)));

		public const String SystemFullTextStopListName = "SYSTEM";
	}
}
