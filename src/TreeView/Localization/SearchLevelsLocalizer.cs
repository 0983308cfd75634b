/*
 * Replaces the last level of a search path with a localized display name for certain kinds of
 * level. These include DLL files, full-text and heap indexes, partition function parameters,
 * stop-list languages, return values, system-named items and permissions. All strings are looked
 * up into dictionaries when the object is built, and the constructor checks that each expected
 * enum value has an entry. Localize clones the path before replacing anything, so the input is
 * never changed. A path that needs no new name is returned as the same object.
 */
using System;
using System.Linq;
using Quest.Shared;
using System.Collections.Generic;
using Quest.Shared.MSSQL.Types;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Schema.MSSQL.Interfaces.Utils;
using Quest.Shared.Localization;
using Quest.Schema.Common.Interfaces.Tree;
using Quest.Schema.Common.Interfaces.Utils;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.Common.Interfaces.Viewer;
using Quest.Schema.MSSQL.Interfaces.Utils.Languages;
using Quest.Shared.Utils;

namespace Quest.Schema.MSSQL.Interfaces.TreeView.Localization {
	[Serializable]
	public sealed class SearchLevelsLocalizer
		: Localizer<SearchLevels<String>, SearchLevels<String>>,
		ISearchLevelsLocalizer {
		private readonly Dictionary<CustomNamesMSSQL, String> m_customNames;
		private readonly Dictionary<LanguageLCID, String> m_languages;
		private readonly Dictionary<PermissionTypes, String> m_permissions;

		/// <summary>
		/// Calls each localizer once for every enum value in the list and hands the resulting
		/// dictionaries to the checking constructor.
		/// </summary>
		public SearchLevelsLocalizer(
			ILocalizer<CustomNamesMSSQL, String> customNames,
			ILocalizer<LanguageLCID, String> languages,
			ILocalizer<PermissionTypes, String> permissions)
			: this(CreateDictionary(
				customNames, EnumHelper.GetValues<CustomNamesMSSQL>()),
				CreateDictionary(languages, EnumHelper.GetValues<LanguageLCID>()),
				CreateDictionary(permissions, EnumHelper.GetValues<PermissionTypes>(PermissionTypes.None))) {
		}

		public SearchLevelsLocalizer(
			Dictionary<CustomNamesMSSQL, String> customNames,
			Dictionary<LanguageLCID, String> languages,
			Dictionary<PermissionTypes, String> permissions) {
			if (ReferenceEquals(customNames, null))
				throw new ArgumentNullException("customNames");
			if (ReferenceEquals(languages, null))
				throw new ArgumentNullException("languages");
			if (ReferenceEquals(permissions, null))
				throw new ArgumentNullException("permissions");

			// A missing entry throws ApplicationException naming the enum type and value. Extra
			// keys are allowed. These checks are what keep the dictionary lookups in Localize from
			// failing for any listed enum value.
			CheckContains(customNames, EnumHelper.GetValues<CustomNamesMSSQL>());
			CheckContains(languages, EnumHelper.GetValues<LanguageLCID>());
			CheckContains(permissions, EnumHelper.GetValues<PermissionTypes>(PermissionTypes.None));

			m_customNames = customNames;
			m_permissions = permissions;
			m_languages = languages;
		}

		private static void CheckContains<TIndex>(
				Dictionary<TIndex, String> dict, IEnumerable<TIndex> values) {
			foreach (TIndex val in values) {
				if (!dict.ContainsKey(val))
					throw new ApplicationException(
						String.Format("Can't find localization for {0}.{1}", typeof(TIndex).Name, val));
			}
		}

		private static Dictionary<TIndex, String> CreateDictionary<TIndex>(
			ILocalizer<TIndex, String> localizer, IEnumerable<TIndex> values) {
			if (ReferenceEquals(localizer, null))
				throw new ArgumentNullException("localizer");
			// The dictionary is sized up front with Count(), which enumerates the values once
			// before the fill loop enumerates them again.
			Dictionary<TIndex, String> dict =
				new Dictionary<TIndex, String>(values.Count());
			foreach (TIndex val in values) {
				dict.Add(val, localizer.Localize(val));
			}
			return dict;
		}

		public override SearchLevels<string> Localize(SearchLevels<string> value) {
			if (ReferenceEquals(value, null))
				return null;
			// The mask keeps the type bits plus the low five bits, so a level kind that differs
			// only in those bits gets its own case. For example, 0x00C00003 is a heap index while
			// 0x00C00000 is not handled, and 0x01800026 masks to 0x01800006.
			Int32 typeIndex = value.LastLevel.TypeIndex & 0x7FFFC01F;
			String name = null;
			switch (typeIndex) {
				case 0x000C0003:
					name = m_customNames[CustomNamesMSSQL.DLLFile];
					break;
				case 0x09000000:
					name = m_customNames[CustomNamesMSSQL.FullTextIndex];
					break;
				case 0x00C00003:
					name = m_customNames[CustomNamesMSSQL.HeapIndex];
					break;
				case 0x04010000:
					name = m_customNames[CustomNamesMSSQL.PartitionFunction_Parameter];
					break;
				// The language is taken from the level's Index text, not from its type.
				case 0x0C000000:
					LanguageLCID lcid =
						Converters.GetFullTextStopLanguageLCID(value.LastLevel.Index);
					name = m_languages[lcid];
					break;
				case 0x01010005:
					name = m_customNames[CustomNamesMSSQL.ReturnValue];
					break;
				case 0x00840000:
				case 0x00A00000:
				case 0x02100000:
				case 0x02100003:
				case 0x02100005:
				case 0x03000000:
					// Only a level whose name the server gave is shown as system named; other
					// entries keep their own names.
					if (value.LastLevel.IsDefaultIndex)
						name = m_customNames[CustomNamesMSSQL.SystemNamed];
					break;
				case 0x01800000:
				case 0x01800003:
				case 0x01800005:
				case 0x01800006:
				case 0x01800009:
					PermissionTypes permission =
						Converters.GetPermissionByPermissionName(value.LastLevel.Index);
					name = m_permissions[permission];
					break;
			}
			// A null or empty name leaves the path untouched. This covers unlisted types and
			// system-named cases whose index is not the default one.
			if (!String.IsNullOrEmpty(name)) {
				// The unmasked type index is kept, so the replacement level keeps its full type
				// and only its name changes.
				Int32 lastLevelTypeIndex = value.LastLevelTypeIndex;
				value = value.Clone();
				value.RemoveLastLevel();
				value.Add(name, lastLevelTypeIndex);
			}
			return value;
		}

		public static readonly ISearchLevelsLocalizer Empty =
			SearchLevelsLocalizerEmpty.Instance;
	}
}
