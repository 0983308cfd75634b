/*
 * Turns a search-level path into a readable message name for an object. Localize first passes a
 * clone of the input through CustomNamesLocalizerMSSQL.Instance. It then repeatedly picks a
 * handler by the type index of the last level and lets that handler append text and shorten the
 * path. The handler for each index is chosen once and then cached. Handlers for sub-names,
 * extended properties and permissions append a preposition and continue with the parent levels, so
 * the text reads from the innermost item outward. The main-object handler returns null, which ends
 * the walk.
 */
using System;
using System.Text;
using Quest.Shared.MSSQL.Types;
using Quest.Shared.Memorizing;
using Quest.Schema.Common.Interfaces.Utils;
using Quest.Shared.Localization;
using Quest.Schema.Common.Interfaces.Tree.Search;

namespace Quest.Schema.MSSQL.Interfaces.Localization.Converters {
	internal sealed class ObjectMessageNameConverterMSSQL
		:Localizer<SearchLevels<String>, String> {

		public ObjectMessageNameConverterMSSQL(
			ILocalizer<Int32, String> typeIndexLocalizer,
			NameGenerator              concreteNameLocalizer) {
			if (ReferenceEquals(typeIndexLocalizer, null))
				throw new ArgumentNullException("typeIndexLocalizer");
			if (ReferenceEquals(concreteNameLocalizer, null))
				throw new ArgumentNullException("concreteNameLocalizer");
			m_typeIndexLocalizer = typeIndexLocalizer;
			m_concreteNameLocalizer = concreteNameLocalizer;
			// The cache maps each full type index to its handler and calls
			// LocalizeLevelByTypeMethod only the first time an index is requested.
			m_localizeCache = new ObjectCache<Int32, LocalizeLevelDelegate>(LocalizeLevelByTypeMethod);
		}

		public override String Localize(SearchLevels<String> value) {
			// The input is cloned, so the caller's own object is not the one that the handlers
			// below shorten with RemoveLastLevel.
			SearchLevels<String> levels = CustomNamesLocalizerMSSQL.Instance.Localize(value.Clone());
			StringBuilder builder = new StringBuilder();
			while (!ReferenceEquals(levels, null) && levels.Count != 0) {
				// Each shown handler either returns null or removes at least one level, so the
				// loop ends. An emptied path also stops it.
				levels = m_localizeCache.GetValue(levels.LastLevel.TypeIndex)(levels, builder);
			}
			return builder.ToString();
		}

		private LocalizeLevelDelegate LocalizeLevelByTypeMethod(Int32 value) {
			// The mask drops the low fourteen bits and the sign bit, so only the type part chooses
			// the handler. For example, 0x01800005 masks to 0x01800000 and gets the permission
			// handler. Any index not listed gets the main-object handler.
			Int32 typeValue = value & 0x7FFFC000;
			switch (typeValue) {
				case 0x00840000:
				case 0x00880000:
				case 0x00A00000:
				case 0x00C00000:
				case 0x01010000:
				case 0x02100000:
				case 0x03000000:
				case 0x04010000:
					return LocalizeSubName;
				case 0x01400000:
					return LocalizeExtendedProperty;
				case 0x01800000:
					return LocalizePermission;
				default:
					return LocalizeMainObjectName;
			}
		}

		private SearchLevels<String> LocalizeMainObjectName(
			SearchLevels<String> levels, StringBuilder builder) {
			builder.Append(m_typeIndexLocalizer.Localize(levels.LastLevel.TypeIndex));
			builder.Append(" ");
			builder.Append(m_concreteNameLocalizer.Get(levels));
			return null;
		}

		private SearchLevels<String> LocalizeSubName(
			SearchLevels<String> levels, StringBuilder builder) {
			builder.Append(m_typeIndexLocalizer.Localize(levels.LastLevel.TypeIndex));
			builder.Append(" ");
			builder.Append(m_concreteNameLocalizer.Get(levels));
			builder.Append(ObjMessageNamePrepositions.For);
			levels.RemoveLastLevel();
			return levels;
		}

		/// <summary>
		/// The level's raw Index is quoted with single quotes, and each quote inside it is doubled.
		/// For example, a'b becomes 'a''b'.
		/// </summary>
		private SearchLevels<String> LocalizeExtendedProperty(
			SearchLevels<String> levels, StringBuilder builder) {
			builder.Append(m_typeIndexLocalizer.Localize(levels.LastLevel.TypeIndex));
			builder.Append(" '");
			builder.Append(levels.LastLevel.Index.Replace("'", "''"));
			builder.Append("'");
			builder.Append(ObjMessageNamePrepositions.For);
			levels.RemoveLastLevel();
			return levels;
		}

		/// <summary>
		/// Uses two levels at once: the permission itself followed by "for", then the next level up
		/// followed by "on". Both levels are then removed before the walk continues with the rest
		/// of the path.
		/// </summary>
		private SearchLevels<String> LocalizePermission(
			SearchLevels<String> levels, StringBuilder builder) {
			builder.Append(m_typeIndexLocalizer.Localize(levels.LastLevel.TypeIndex));
			builder.Append(" ");
			builder.Append(m_concreteNameLocalizer.Get(levels));
			builder.Append(ObjMessageNamePrepositions.For);
			levels.RemoveLastLevel();
			builder.Append(m_concreteNameLocalizer.Get(levels));
			builder.Append(ObjMessageNamePrepositions.On);
			levels.RemoveLastLevel();
			return levels;
		}

		private readonly ILocalizer<Int32, String> m_typeIndexLocalizer;
		private readonly NameGenerator m_concreteNameLocalizer;
		private readonly ObjectCache<Int32, LocalizeLevelDelegate> m_localizeCache;

		private delegate SearchLevels<String> LocalizeLevelDelegate(SearchLevels<String> levels, StringBuilder builder);
	}
}
