/*
 * Holds the name of the system full-text stop list and a thread-safe holder for its search path.
 * The holder's factory builds the path as a single full-text stop list level under the database
 * object level.
 */
using System;
using Quest.Shared.Memorizing;
using Quest.Schema.Common.Interfaces.Tree.Search;

namespace Quest.Schema.MSSQL.Interfaces {
	public static class ObjectConstants {
		public static readonly ThreadSafeObjectHolder<SearchLevels<String>>
			SystemFullTextStopList =
			new ThreadSafeObjectHolder<SearchLevels<String>>(
				() => new SearchLevels<String>(Levels.DatabaseObject,	new SearchLevel<String>(
						SystemFullTextStopListName,
						ObjType.Indexes.FullTextStopList)));

		public const String SystemFullTextStopListName = "SYSTEM";
	}
}
