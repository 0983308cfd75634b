using Quest.Schema.Common.Interfaces.Localization.Localizers.ActionType;
using resNames = Quest.Schema.MSSQL.Interfaces.Localization.Resources.ActionType.Names;

namespace Quest.Schema.MSSQL.Interfaces.Localization.ActionType
{
	public sealed class ActionTypeResNameLocalizerMSSQL : ActionTypeResNameLocalizer
	{
		protected override string GetLocalizedItem(int value)
		{
			// Codes 1 to 7 are base actions and the 2xx codes are their variants; any other code
			// falls through to the shared localizer.
			switch (value)
			{
				case 1:
					return resNames.Exec;
				case 2:
					return resNames.ChangePermission;
				case 201:
					return resNames.Grant;
				case 202:
					return resNames.GrantWithGrantOption;
				case 203:
					return resNames.Deny;
				case 204:
					return resNames.Revoke;
				case 3:
					return resNames.Bind;
				case 210:
					return resNames.Unbind;
				case 5:
					return resNames.Recompile;
				case 4:
					return resNames.SetSessionOption;
				case 205:
					return resNames.SetSessionOptionOn;
				case 206:
					return resNames.SetSessionOptionOff;
				case 207:
					return resNames.SetSessionOptionNumber;
				case 6:
					return resNames.AlterAuthorization;
				case 7:
					return resNames.Use;
			}

			return base.GetLocalizedItem(value);
		}
	}
}
