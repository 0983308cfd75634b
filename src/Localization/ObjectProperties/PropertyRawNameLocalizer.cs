/*
 * Uses each property's own Name as its display string, with no lookup into localized text, by
 * casting the PropertyInfo to NamedIndex<short>; callers share the single Instance.
 */
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Shared.Dictionary;
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.ObjectProperties
{
    public sealed class PropertyRawNameLocalizer : CachedLocalizer<PropertyInfo, string>
    {
        private PropertyRawNameLocalizer()
        {
        }

        protected override string GetLocalizedItem(PropertyInfo value)
        {
            return ((NamedIndex<short>)value).Name;
        }

        public static readonly PropertyRawNameLocalizer Instance = new PropertyRawNameLocalizer();
    }
}
