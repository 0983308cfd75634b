/*
 * Supplies the MSSQL set of object-name resolvers through one shared instance: Fill creates five
 * resolver infos with GetInfo, each pairing a code and a name with a function that turns search
 * levels into a display name, and the overriding properties return those infos. Every resolver
 * function returns null for a null or empty level list and runs the levels through the MSSQL
 * custom-name localizer. It then builds the last level's name, the multi-part name of all levels,
 * a bracketed form of either, or the type-dependent name from NameMSSQL.
 */
using Quest.Schema.Common.Interfaces.Viewer;
using Quest.Schema.Common.Interfaces.Viewer.Template.NameResolver;
using Quest.Shared.MSSQL.Helper;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.MSSQL.Interfaces.Localization.Converters;
using Quest.Schema.MSSQL.Interfaces.Utils;
using Quest.Schema.Common.Interfaces.Utils;

namespace Quest.Schema.MSSQL.Interfaces.TreeView
{
	/// <summary>
	/// Resolver classes for MSSQL.
	/// </summary>
	public sealed class NameResolversMSSQL : NameResolvers
	{
		/// <summary>
		/// The constructor is private, so this field is the only instance.
		/// </summary>
		public static readonly NameResolversMSSQL Instance = new NameResolversMSSQL();

		/// <summary>
		/// These resolver fields stay null until Fill assigns them, so the properties below return
		/// null before then.
		/// </summary>
		private NameResolverInfo m_oneLevelResolver;
		private NameResolverInfo m_allLevelResolver;
		private NameResolverInfo m_oneLevelBrackedResolver;
		private NameResolverInfo m_allLevelBrackedResolver;
		private NameResolverInfo m_typeDependResolver;

		private NameResolversMSSQL()
		{
		}

		/// <summary>
		/// Gets one-level object name resolver info.
		/// </summary>
		public override NameResolverInfo OneLevelResolver
		{
			[DebuggerStepThrough]
			get { return m_oneLevelResolver; }
		}

		/// <summary>
		/// Gets all-level object name resolver info.
		/// </summary>
		public override NameResolverInfo AllLevelResolver
		{
			[DebuggerStepThrough]
			get { return m_allLevelResolver; }
		}

		/// <summary>
		/// Gets one-level bracked object name resolver info.
		/// </summary>
		public override NameResolverInfo OneLevelBrackedResolver
		{
			[DebuggerStepThrough]
			get { return m_oneLevelBrackedResolver; }
		}

		/// <summary>
		/// Gets all-level bracked object name resolver info.
		/// </summary>
		public override NameResolverInfo AllLevelBrackedResolver
		{
			[DebuggerStepThrough]
			get { return m_allLevelBrackedResolver; }
		}

		/// <summary>
		/// Gets object name resolver info based on object's type.
		/// </summary>
		public override NameResolverInfo TypeDependResolver
		{
			[DebuggerStepThrough]
			get { return m_typeDependResolver; }
		}

		protected override void Fill()
		{
			// Runs the base fill before the five MSSQL resolvers are created.
			base.Fill();

			m_oneLevelResolver = GetInfo(0x65, "OneLevel", levels =>
				{
					// This guard is repeated in all five resolvers, so LastLevel and ToIndexArray
					// are only reached with at least one level.
					if (ReferenceEquals(levels, null) || levels.Count == 0) { return null; }
					// The levels are reassigned to their localized form before the name is built,
					// so the result uses the localized names.
					levels = CustomNamesLocalizerMSSQL.Instance.Localize(levels);
					// Returns only the innermost level's index string, without brackets.
					return levels.LastLevel.Index;
				});

			m_allLevelResolver = GetInfo(0x66, "AllLevel", levels =>
				{
					if (ReferenceEquals(levels, null) || levels.Count == 0) { return null; }
					levels = CustomNamesLocalizerMSSQL.Instance.Localize(levels);
					// Joins the index strings of every level, outermost first as ToIndexArray
					// gives them, into one plain multi-part name.
					return SQLServerHelper.GetMultiName(levels.ToIndexArray());
				});

			m_oneLevelBrackedResolver = GetInfo(0x67, "OneLevelBracked", levels =>
				{
					if (ReferenceEquals(levels, null) || levels.Count == 0) { return null; }
					levels = CustomNamesLocalizerMSSQL.Instance.Localize(levels);
					return SQLServerHelper.BrackedName.GetName(levels.LastLevel.Index);
				});

			m_allLevelBrackedResolver = GetInfo(0x68, "AllLevelBracked", levels =>
				{
					if (ReferenceEquals(levels, null) || levels.Count == 0) { return null; }
					levels = CustomNamesLocalizerMSSQL.Instance.Localize(levels);
					return SQLServerHelper.BrackedName.GetMultiName(levels.ToIndexArray());
				});

			m_typeDependResolver = GetInfo(0x69, "TypeDepend", levels =>
				{
					if (ReferenceEquals(levels, null) || levels.Count == 0) { return null; }
					levels = CustomNamesLocalizerMSSQL.Instance.Localize(levels);
					// Passes the levels to the bracketed NameMSSQL instance, which chooses the
					// format from the last level's type.
					return NameMSSQL.GetName(levels);
				});
		}
	}
}
