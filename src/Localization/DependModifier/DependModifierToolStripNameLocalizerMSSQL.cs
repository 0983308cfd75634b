/*
 * Turns a dependency-modifier value into a localized menu label: Schemabinding comes from this
 * assembly's resources, and any other value goes to the base localizer.
 */
using Quest.Schema.Common.Interfaces.Localization.DependModifiers;
using Quest.Schema.Common.Interfaces.Localization.DependModifiers.Name;
using Quest.Schema.MSSQL.Interfaces.Localization.Resources.DependModifiers;

namespace Quest.Schema.MSSQL.Interfaces.Localization.DependModifier
{
	public class DependModifierToolStripNameLocalizerMSSQL : DependModifierToolStripNameLocalizer
	{
		protected override string GetLocalizedItem(uint value)
		{
			// The cast from uint never fails, so a value with no case here simply falls through to
			// the base.
			DependModifierBits modifier = (DependModifierBits)value;
			switch (modifier)
			{
				case DependModifierBits.Schemabinding:
					{
						return ToolStripNames.Schemabinding;
					}
			}
			return base.GetLocalizedItem(value);
		}
	}
}
