using System;
using Quest.Schema.MSSQL.Interfaces.Localization.Resources.DefineSubType;
using Quest.Shared.Localization;


namespace Quest.Schema.MSSQL.Interfaces.Localization.DefineSubType
{
	public sealed class DefineSubTypeResNameLocalizer : CachedLocalizer<int, string>
	{
		protected override string GetLocalizedItem(int value ) {
			// Only bits 256 and 512 are kept, so any lower bits of the value do not affect the
			// name chosen.
			int subType = value & 768;
			switch( subType )
			{
				case 256:		return Names.System;
				case 512:		return Names.User;
				default:
					// Neither bit set, or both set (768), lands here and throws.
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
