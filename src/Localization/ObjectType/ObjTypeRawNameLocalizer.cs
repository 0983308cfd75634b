/*
 * Turns an object-type integer into its raw name by handing the value straight to
 * ObjType.Infos.GetRawName, with one shared instance exposed through Instance.
 */
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.ObjectType
{
    public sealed class ObjTypeRawNameLocalizer : CachedLocalizer<System.Int32, System.String>
    {
        public static readonly ObjTypeRawNameLocalizer Instance = new ObjTypeRawNameLocalizer();

        protected override string GetLocalizedItem(int value)
        {
            return Interfaces.ObjType.Infos.GetRawName(value);
        }
    }
}
