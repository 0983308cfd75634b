/*
 * Turns an integer permission action value of the sub object type into its name through that
 * type's extension info.
 */
using ObjSub = Quest.Schema.MSSQL.Interfaces.ObjType.Sub;
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.Permission
{
    public sealed class SubTypePermissionRawNameLocalizer : CachedLocalizer<int, string>
    {
        protected override string GetLocalizedItem(int value)
        {
            return ObjSub.PermissionAction.ExtensionInfo.GetName(value);
        }
    }
}
