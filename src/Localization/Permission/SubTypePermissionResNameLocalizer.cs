/*
 * Maps an integer permission code to the localized name of its permission kind by keeping only the
 * low five bits and matching them against four known kinds.
 */
using System;

using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.Permission
{
    using Resources = Quest.Schema.MSSQL.Interfaces.Localization.Resources.Permission.Names;
    public sealed class SubTypePermissionResNameLocalizer : CachedLocalizer<int, string>
    {
        private const int TypesMask = 31;
        private const int Deny = 6;
        private const int Grant = 3;
        private const int GrantWithGrantOption = 5;
        private const int Revoke = 9;

        protected override String GetLocalizedItem(int value)
        {
            // Masking with 31 drops all higher bits, so 38 (32 + 6) becomes 6 and maps to Deny. A
            // low-bit value other than 3, 5, 6 or 9 throws.
            int type = value & TypesMask;
            switch (type)
            {
                case Deny: return Resources.Deny;
                case Grant: return Resources.Grant;
                case GrantWithGrantOption: return Resources.GrantWithGrantOption;
                case Revoke: return Resources.Revoke;

                default: throw new ApplicationException("Wrong logical branch.");
            }
        }
    }
}
