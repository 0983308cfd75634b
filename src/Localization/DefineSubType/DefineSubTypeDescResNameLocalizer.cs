/*
 * Maps a define subtype value to its localized description, using only the bits under
 * ObjType.Define.Mask; values other than System or User throw.
 */
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.DefineSubType
{
	public sealed class DefineSubTypeDescResNameLocalizer :
		CachedLocalizer<int, string>
	{
		protected override string GetLocalizedItem(int value)
		{
			int id = value & ObjType.Define.Mask;
			switch(id)
			{
				case ObjType.Define.System:
					return Resources.DefineSubType.Descriptions.System;

				case ObjType.Define.User:
					return Resources.DefineSubType.Descriptions.User;

				default:
					throw new System.ApplicationException("Wrong logical branch.");
			}
		}
	}
}
