namespace Quest.Schema.MSSQL.Interfaces.Utils.Languages
{
	/// <summary>
	/// What a language is used for: a system language (syslanguages) has an id, a full-text
	/// language word-breaks full-text indexes.
	/// </summary>
	[System.Flags]
	public enum LanguageDescriptorConfig
	{
		IsFullTextLanguage = 1,
		IsSystemLanguage = 2,
		SystemCS = IsSystemLanguage,
		Actual = IsFullTextLanguage,
		Full = IsSystemLanguage | IsFullTextLanguage
	}
}
