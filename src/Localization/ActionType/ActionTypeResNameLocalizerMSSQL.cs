/*
 * Maps MSSQL-specific action record type codes to their localized resource names, and hands any
 * code not listed here to the base localizer.
 */
using Quest.Schema.Common.Interfaces.Localization.Localizers.ActionType;
using Quest.Schema.MSSQL.Interfaces.Actions;
using resNames = Quest.Schema.MSSQL.Interfaces.Localization.Resources.ActionType.Names;

namespace Quest.Schema.MSSQL.Interfaces.Localization.ActionType
{
	public sealed class ActionTypeResNameLocalizerMSSQL : ActionTypeResNameLocalizer
	{
		protected override string GetLocalizedItem(int value)
		{
			// The case labels are ActionRecordTypes constants, so each code maps to exactly one
			// resource string of the same name, and each SetSessionOption variant gets its own
			// name.
			switch (value)
			{
				case ActionRecordTypes.Exec:
					return resNames.Exec;
				case ActionRecordTypes.ChangePermission:
					return resNames.ChangePermission;
				case ActionRecordTypes.Grant:
					return resNames.Grant;
				case ActionRecordTypes.GrantWithGrantOption:
					return resNames.GrantWithGrantOption;
				case ActionRecordTypes.Deny:
					return resNames.Deny;
				case ActionRecordTypes.Revoke:
					return resNames.Revoke;
				case ActionRecordTypes.Bind:
					return resNames.Bind;
				case ActionRecordTypes.Unbind:
					return resNames.Unbind;
				case ActionRecordTypes.Recompile:
					return resNames.Recompile;
				case ActionRecordTypes.SetSessionOption:
					return resNames.SetSessionOption;
				case ActionRecordTypes.SetSessionOptionOn:
					return resNames.SetSessionOptionOn;
				case ActionRecordTypes.SetSessionOptionOff:
					return resNames.SetSessionOptionOff;
				case ActionRecordTypes.SetSessionOptionNumber:
					return resNames.SetSessionOptionNumber;
				case ActionRecordTypes.AlterAuthorization:
					return resNames.AlterAuthorization;
				case ActionRecordTypes.Use:
					return resNames.Use;
			}

			// Any code without a case above is left to the base class to resolve.
			return base.GetLocalizedItem(value);
		}
	}
}
