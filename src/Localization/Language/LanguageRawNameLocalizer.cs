/*
 * Hands the CachedLocalizer base the LanguageLCID's own ToString text as its localized string, so
 * the result is the raw identifier name and no resource lookup happens.
 */
namespace Quest.Schema.MSSQL.Interfaces.Localization.Language
{
    #region Using Directives

    using System;

    using Quest.Schema.MSSQL.Interfaces.Utils.Languages;
    using Quest.Shared.Localization;

    #endregion


    public sealed class LanguageRawNameLocalizer : CachedLocalizer<LanguageLCID, String>
    {
        #region Override

        protected override String GetLocalizedItem(LanguageLCID value)
        {
            return value.ToString();
        }

        #endregion Override

    }
}
