using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Types;

namespace Quest.Schema.MSSQL.Interfaces
{
    sealed class IsTypeChildStarategies : IsTypeChildStarategiesBase
    {
        private const int TypeBitsMask = 0x7FFFC000;
        private const int SettingBits = 0x60000;
        private const int UserDefinedBits = 0x90000;

        public static bool PermissionHolder(int parentTypeIndex)
        {
            // Only the type bits kept by TypeBitsMask are tested. Setting-type and user-defined
            // parents cannot hold permissions.
            return !BitWorker.ContainsBitMask(parentTypeIndex & TypeBitsMask, new[] { SettingBits, UserDefinedBits });
        }

        public static bool ExtendedProperty(int parentTypeIndex)
        {
            // Unlike PermissionHolder, this tests the unmasked index and checks only the
            // user-defined bits.
            return !BitWorker.ContainsBitMask(parentTypeIndex, UserDefinedBits);
        }

    }
}
