using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Types;

namespace Quest.Schema.MSSQL.Interfaces
{
    sealed class IsTypeChildStarategies : IsTypeChildStarategiesBase
    {
        private const int TypeBitsMask = 0x7FFFC000;

        public static bool PermissionHolder(int parentTypeIndex)
        {
            // Only the type bits kept by TypeBitsMask are tested. Parents carrying the server or
            // database type bits cannot hold permissions.
            return !BitWorker.ContainsBitMask(parentTypeIndex & TypeBitsMask, new[] { ObjType.Indexes.Server, ObjType.Indexes.Database });
        }

        public static bool ExtendedProperty(int parentTypeIndex)
        {
            // Unlike PermissionHolder, this tests the unmasked index and checks only the
            // database type bits.
            return !BitWorker.ContainsBitMask(parentTypeIndex, ObjType.Indexes.Database);
        }

    }
}
