/*
 * Maps a define subtype value to a resource name by masking it with ObjType.Define.Mask and
 * returning Names.System or Names.User.
 */
using System;
using Quest.Schema.MSSQL.Interfaces.Localization.Resources.DefineSubType;
using Quest.Shared.Localization;


namespace Quest.Schema.MSSQL.Interfaces.Localization.DefineSubType
{
	public sealed class DefineSubTypeResNameLocalizer : CachedLocalizer<int, string>
	{
		protected override string GetLocalizedItem(int value ) {
			int subType = value & ObjType.Define.Mask;
			switch( subType )
			{
				case ObjType.Define.System:		return Names.System;
				case ObjType.Define.User:		return Names.User;
				default:
					// Any masked value other than System or User throws here instead of returning
					// a name.
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
