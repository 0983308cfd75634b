/*
 * Turns each LanguageLCID value into the display name of that language, read from the Names
 * resource class aliased as Q. The lookup is a plain switch inside GetLocalizedItem, which the
 * CachedLocalizer base calls for a key. Any value the switch does not name ends in an exception
 * rather than a fallback text.
 */
using Q = Quest.Schema.MSSQL.Interfaces.Localization.Resources.Language;
using Quest.Schema.MSSQL.Interfaces.Utils.Languages;
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.Language
{
    /// <summary>
    /// Sealed, so the switch below is the only mapping here. A language added to LanguageLCID needs
    /// a matching case and a matching Names entry, or lookups for it throw.
    /// </summary>
    public sealed class LanguageResNameLocalizer : CachedLocalizer<LanguageLCID, string>
    {
      /// <summary>
      /// Returns the resource property whose name matches the enum member, so the two lists are
      /// kept in step by name; the text returned is whatever Q.Names yields at call time.
      /// </summary>
      protected override string GetLocalizedItem(LanguageLCID value)
      {
        switch (value)
        {
        // Neutral is mapped like any other language and has its own resource text, so it does not
        // act as a fallback for unknown values.
        case (LanguageLCID.Neutral): return Q.Names.Neutral;
        case (LanguageLCID.English): return Q.Names.English;
        case (LanguageLCID.German): return Q.Names.German;
        case (LanguageLCID.French): return Q.Names.French;
        case (LanguageLCID.Japanese): return Q.Names.Japanese;
        case (LanguageLCID.Danish): return Q.Names.Danish;
        case (LanguageLCID.Italian): return Q.Names.Italian;
        case (LanguageLCID.Dutch): return Q.Names.Dutch;
        case (LanguageLCID.Norwegian): return Q.Names.Norwegian;
        case (LanguageLCID.Portuguese): return Q.Names.Portuguese;
        case (LanguageLCID.Finnish): return Q.Names.Finnish;
        case (LanguageLCID.Swedish): return Q.Names.Swedish;
        case (LanguageLCID.Czech): return Q.Names.Czech;
        case (LanguageLCID.Hungarian): return Q.Names.Hungarian;
        case (LanguageLCID.Polish): return Q.Names.Polish;
        case (LanguageLCID.Romanian): return Q.Names.Romanian;
        case (LanguageLCID.Croatian): return Q.Names.Croatian;
        case (LanguageLCID.Slovak): return Q.Names.Slovak;
        case (LanguageLCID.Slovenian): return Q.Names.Slovenian;
        case (LanguageLCID.Greek): return Q.Names.Greek;
        case (LanguageLCID.Bulgarian): return Q.Names.Bulgarian;
        case (LanguageLCID.Russian): return Q.Names.Russian;
        case (LanguageLCID.Turkish): return Q.Names.Turkish;
        case (LanguageLCID.British_English): return Q.Names.British_English;
        case (LanguageLCID.Estonian): return Q.Names.Estonian;
        case (LanguageLCID.Latvian): return Q.Names.Latvian;
        case (LanguageLCID.Lithuanian): return Q.Names.Lithuanian;
        case (LanguageLCID.Brazilian): return Q.Names.Brazilian;
        case (LanguageLCID.Traditional_Chinese): return Q.Names.Traditional_Chinese;
        case (LanguageLCID.Korean): return Q.Names.Korean;
        case (LanguageLCID.Simplified_Chinese): return Q.Names.Simplified_Chinese;
        case (LanguageLCID.Arabic): return Q.Names.Arabic;
        case (LanguageLCID.Thai): return Q.Names.Thai;
        case (LanguageLCID.Bengali_India): return Q.Names.Bengali_India;
        case (LanguageLCID.Catalan): return Q.Names.Catalan;
        case (LanguageLCID.Gujarati): return Q.Names.Gujarati;
        case (LanguageLCID.Hebrew): return Q.Names.Hebrew;
        case (LanguageLCID.Hindi): return Q.Names.Hindi;
        case (LanguageLCID.Icelandic): return Q.Names.Icelandic;
        case (LanguageLCID.Indonesian): return Q.Names.Indonesian;
        case (LanguageLCID.Kannada): return Q.Names.Kannada;
        case (LanguageLCID.Malay_Malaysia): return Q.Names.Malay_Malaysia;
        case (LanguageLCID.Malayalam): return Q.Names.Malayalam;
        case (LanguageLCID.Marathi): return Q.Names.Marathi;
        // Norwegian and Norwegian_Bokmal are separate cases; because C# rejects two case labels
        // with the same constant, their enum values must differ, and each gets its own text.
        case (LanguageLCID.Norwegian_Bokmal): return Q.Names.Norwegian_Bokmal;
        case (LanguageLCID.Punjabi): return Q.Names.Punjabi;
        case (LanguageLCID.Tamil): return Q.Names.Tamil;
        case (LanguageLCID.Telugu): return Q.Names.Telugu;
        case (LanguageLCID.Ukrainian): return Q.Names.Ukrainian;
        case (LanguageLCID.Urdu): return Q.Names.Urdu;
        case (LanguageLCID.Vietnamese): return Q.Names.Vietnamese;
        case (LanguageLCID.Spanish): return Q.Names.Spanish;
        // The Chinese regional variants each map to their own entry, apart from
        // Traditional_Chinese and Simplified_Chinese above.
        case (LanguageLCID.Chinese_HongKongSAR_PRC): return Q.Names.Chinese_HongKongSAR_PRC;
        case (LanguageLCID.Chinese_MacauSAR): return Q.Names.Chinese_MacauSAR;
        case (LanguageLCID.Chinese_Singapore): return Q.Names.Chinese_Singapore;
        case (LanguageLCID.Serbian_Cyrillic): return Q.Names.Serbian_Cyrillic;
        case (LanguageLCID.Serbian_Latin): return Q.Names.Serbian_Latin;
        // Reached for a member with no case, or for an integer cast to LanguageLCID outside the
        // named members; the ApplicationException propagates to whoever asked the localizer.
        default:
          throw new System.ApplicationException("Wrong logical branch.");
        }
      }
    }
}
