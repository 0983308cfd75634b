using System.Diagnostics;

namespace Quest.Schema.MSSQL.Interfaces.Utils.Languages
{
	/// <summary>
	/// Language descriptor.
	/// </summary>
	public sealed class LanguageDescriptor
	{
		/// <summary>
		/// Identifier.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly int m_id;

		/// <summary>
		/// LCID.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly LanguageLCID m_lcid;

		/// <summary>
		/// Alias.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly string m_alias;

		/// <summary>
		/// Config.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly LanguageDescriptorConfig m_config;

		internal LanguageDescriptor(int id, LanguageLCID lcid, string alias, LanguageDescriptorConfig config)
		{
			m_id = id;
			m_lcid = lcid;
			m_alias = alias;
			m_config = config;
		}

		/// <summary>
		/// Identifier.
		/// </summary>
		public int Id
		{
			[DebuggerStepThrough]
			get { return m_id; }
		}

		/// <summary>
		/// LCID.
		/// </summary>
		public LanguageLCID Lcid
		{
			[DebuggerStepThrough]
			get { return m_lcid; }
		}

		/// <summary>
		/// Alias.
		/// </summary>
		public string Alias
		{
			[DebuggerStepThrough]
			get { return m_alias; }
		}

		/// <summary>
		/// True - if description is full-text language.
		/// </summary>
		public bool IsFullTextLanguage
		{
			// Full-text status is a flag in the config value, so one language can be both
			// full-text and system.
			[DebuggerStepThrough]
			get { return (m_config & LanguageDescriptorConfig.IsFullTextLanguage) == LanguageDescriptorConfig.IsFullTextLanguage; }
		}

		/// <summary>
		/// True - if description is system language.
		/// </summary>
		public bool IsSystemLanguage
		{
			[DebuggerStepThrough]
			get { return (m_config & LanguageDescriptorConfig.IsSystemLanguage) == LanguageDescriptorConfig.IsSystemLanguage; }
		}

		/// <summary>
		/// Type's string representation.
		/// </summary>
		/// <returns>String representation.</returns>
		public override string ToString()
		{
			// The config flags are left out of the text.
			return string.Format("Id: {0}, Lcid: {1}, Alias: {2}", m_id, m_lcid, m_alias);
		}
	}
}
