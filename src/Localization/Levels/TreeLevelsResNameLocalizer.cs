/*
 * Supplies localized display names for MSSQL tree levels through a cached localizer, and covers
 * only the Tree, Server and Database levels.
 */
namespace Quest.Schema.MSSQL.Interfaces.Localization.Levels
{
	using System;
	using Quest.Shared.Localization;

	using MSSQLLevels      = Quest.Schema.MSSQL.Interfaces.Levels;
	using NameResources    = Quest.Schema.MSSQL.Interfaces.Localization.Resources.Levels.Names;

	/// <summary>
	/// Provides string indentification of select hierarchy level for MSSQL provider.
	/// </summary>
	public sealed class TreeLevelsResNameLocalizer : CachedLocalizer<byte, string>
	{
		#region CachedLocalizer
		protected override string GetLocalizedItem(byte value)
		{
			// Any other level, such as DatabaseObject or OwnerObject, throws ApplicationException.
			// Because Database equals ServerObject, level 3 maps to the Database name.
			switch(value)
			{
				case	MSSQLLevels.Tree     : return NameResources.Tree;
				case	MSSQLLevels.Server   : return NameResources.Server;
				case	MSSQLLevels.Database : return NameResources.Database;
			}

			throw new ApplicationException("Wrong logical branch.");
		}
		#endregion
	}
}
