/*
 * Supplies the raw name for a define subtype value by passing the int unchanged to
 * ObjType.Define.GetName, through the CachedLocalizer base.
 */
using Quest.Schema.MSSQL.Interfaces.Localization.Resources.DefineSubType;
using Quest.Shared.Localization;


namespace Quest.Schema.MSSQL.Interfaces.Localization.DefineSubType
{
	public sealed class DefineSubTypeRawNameLocalizer : CachedLocalizer<int, string>
	{
		// overrides
		protected override string GetLocalizedItem(int value) {
			return ObjType.Define.GetName( value );
		}
	}
}
