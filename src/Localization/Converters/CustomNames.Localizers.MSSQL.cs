/*
 * Exposes one shared SearchLevelsLocalizer built from a custom-name localizer, a language
 * resource-name localizer and the permission-types enum localizer.
 */
namespace Quest.Schema.MSSQL.Interfaces.Localization.Converters
{
    public static class CustomNamesLocalizerMSSQL
    {
        public static readonly TreeView.Localization.SearchLevelsLocalizer Instance = new TreeView.Localization.SearchLevelsLocalizer(
            new CustomNames.CustomNameLocalizer(),
            new Language.LanguageResNameLocalizer(),
            Enums.EnumLocalizers.PermissionTypesLocalizer);
    }
}
