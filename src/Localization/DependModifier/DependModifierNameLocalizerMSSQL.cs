/*
 * Maps dependency modifier codes to display names, supplying the schema-binding name for its own
 * code and handing every other code to the inherited localizer.
 */
using Quest.Schema.Common.Interfaces.Localization.DependModifiers.Name;
using Quest.Schema.Common.Interfaces.Types;
using Quest.Schema.MSSQL.Interfaces.Localization.Resources.DependModifiers;

namespace Quest.Schema.MSSQL.Interfaces.Localization.DependModifier;
public class DependModifierNameLocalizerMSSQL : DependModifierNameLocalizer
{
	private const uint MODIFY_SCHEMABINDING = 1024;

	protected override string GetLocalizedItem(uint value)
	{
		switch(value)
		{
			case MODIFY_SCHEMABINDING: return Names.Schemabinding;
				
			default:
				// Codes not handled here fall back to the base class mapping.
				return base.GetLocalizedItem(value);
		}
	}

}
