/*
 * Maps a level byte to its description resource string, so the Tree, Server and Database levels
 * each get their own text.
 */
using System;
using Quest.Schema.MSSQL.Interfaces.Localization.Resources.Levels;
using Quest.Shared.Localization;
using MSSQLLevels = Quest.Schema.MSSQL.Interfaces.Levels;

namespace Quest.Schema.MSSQL.Interfaces.Localization.Levels
{
    public sealed class TreeLevelsResDescriptionLocalizer : CachedLocalizer<Byte, String>
    {
        protected override string GetLocalizedItem(byte value)
        {
            switch (value)
            {
                case MSSQLLevels.Tree:
                    return DescriptionNames.Tree;

                case MSSQLLevels.Server:
                    return DescriptionNames.Server;

                case MSSQLLevels.Database:
                    return DescriptionNames.Database;

                // Any byte other than these three levels throws ApplicationException instead of
                // returning a fallback string, so callers must pass only those three values.
                default:
                    throw new ApplicationException("Wrong logical branch.");
            }
        }
    }
}
