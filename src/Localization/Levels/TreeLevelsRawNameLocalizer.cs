/*
 * Supplies the name of a byte level value by calling Levels.LevelNameResolver whenever the
 * CachedLocalizer base asks for an item.
 */
using System;
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.Levels {
	public sealed class TreeLevelsRawNameLocalizer : CachedLocalizer<Byte, String> {
		protected override String GetLocalizedItem(Byte value) {
			return global::Quest.Schema.MSSQL.Interfaces.Levels.LevelNameResolver(value);
		}
	}
}
