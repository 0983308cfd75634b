/*
 * Builds MSSQL object names from search levels, choosing the format by the type index of the last
 * level. Two shared instances exist, one that brackets names and one that does not. Each gets its
 * builder delegates from an ObjectCache keyed by type index, with GetNameBuilder as the factory.
 * Get runs the builder for the last level's type. For numbered procedures, the builder names every
 * earlier level with GetByCount and appends ";" and the last level's index. The static GetName and
 * GetNameByCount always use the bracketed instance.
 */
using Quest.Shared.MSSQL.Helper;
using Quest.Shared.Memorizing;
using System.Diagnostics.CodeAnalysis;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.Common.Interfaces.Tree;
using Quest.Schema.Common.Interfaces.Utils;

namespace Quest.Schema.MSSQL.Interfaces.Utils
{
	public sealed class NameMSSQL : StandardNameGenerator
	{
		private delegate string NameBuilderDelegate(SearchLevels<string> levels);

		/// <summary>
		/// Used as a bit mask: a type index counts as a numbered procedure only when all of this
		/// mask's bits are set in it.
		/// </summary>
		private const int NumberedStoredProcedureType = ObjType.Indexes.NumberedProcedure;

		/// <summary>
		/// In the bracketed instance, a type matching this list gets its last name unbracketed.
		/// </summary>
		private static readonly int[] OneLevelNameTypes = new[] { ObjType.Indexes.Parameter, ObjType.Indexes.Type | ObjType.Define.System, ObjType.Indexes.PermissionAction, ObjType.Indexes.ExtendedProperty };

		/// <summary>
		/// Named from the last two levels; this is checked before the one-level list, so a type in
		/// both lists gets a two-level name.
		/// </summary>
		private static readonly int[] TwoLevelNameTypes = new[] { ObjType.Indexes.Table, ObjType.Indexes.View, ObjType.Indexes.Procedure, ObjType.Indexes.Function, ObjType.Indexes.Aggregate, ObjType.Indexes.XmlSchemaCollection, ObjType.Indexes.Synonym, ObjType.Indexes.Default, ObjType.Indexes.Rule, ObjType.Indexes.Sequence, ObjType.Indexes.Type | ObjType.Define.User };

		public static readonly NameMSSQL InstanceNameBracked = new NameMSSQL(true);
		public static readonly NameMSSQL Instance = new NameMSSQL(false);

		private readonly bool m_withBrackets;
		private readonly ObjectCache<int, NameBuilderDelegate> m_cache;


		private static string OneLevelNameBuilder(SearchLevels<string> levels)
		{
			return SQLServerHelper.BrackedName.GetName(levels.LastLevel.Index);
		}

		private static string TwoLevelNameBuilder(SearchLevels<string> levels)
		{
			// Assumes at least two levels, since it reads the second-to-last one.
			return SQLServerHelper.BrackedName.GetMultiName(new[] { levels[levels.Count - 2].Index, levels.LastLevel.Index });
		}

		private static string OneLevelWithoutBracketsNameBuilder(SearchLevels<string> levels)
		{
            return levels.LastLevel.Index;
        }

		private static string TwoLevelWithoutBracketsNameBuilder(SearchLevels<string> levels)
		{
			return SQLServerHelper.GetMultiName(new[] { levels[levels.Count - 2].Index, levels.LastLevel.Index });
		}

		private static string NumberedProcedureNameBuilder(SearchLevels<string> levels)
		{
			// The last level is removed from the clone rather than from levels, because
			// levels.LastLevel is still read on the next line.
			var clone = levels.Clone();
			clone.RemoveLastLevel();
			return InstanceNameBracked.GetByCount(clone, clone.Count)+";"+ levels.LastLevel.Index;
		}
		private static string NumberedProcedureWithoutBracketsNameBuilder(SearchLevels<string> levels)
		{
			var clone = levels.Clone();
			clone.RemoveLastLevel();
			return Instance.GetByCount(clone, clone.Count) + ";" + levels.LastLevel.Index;
		}
		public static string GetName(SearchLevels<string> levels)
		{
			return InstanceNameBracked.Get(levels);
		}

		public static string GetNameByCount(SearchLevels<string> levels, int count)
		{
			if (levels == null)
			{
				throw new System.ArgumentNullException("levels");
			}
			// In this numbered-procedure branch, count is not used: every level but the last is
			// named.
			if ((levels.LastLevel.TypeIndex & NumberedStoredProcedureType) == NumberedStoredProcedureType)
			{
				var levelsClone = levels.Clone();
				levelsClone.RemoveLastLevel();

				string result = InstanceNameBracked.GetByCount(levelsClone, levelsClone.Count);
				return result + ";" + levels.LastLevel.Index;
			}

			return InstanceNameBracked.GetByCount(levels, count);
		}

		public override string Get(SearchLevels<string> levels)
		{
			if (levels == null)
			{
				throw new System.ArgumentNullException("levels");
			}
			// Returns before LastLevel is read, so an empty list never reaches the cache.
			if (levels.Count == 0)
			{
				return string.Empty;
			}
			int containerType = levels.LastLevel.TypeIndex;
			// The builder depends on this instance's bracket setting as well as on the type index.
			return m_cache.GetValue(containerType)(levels);
		}

		public override string GetByCount(SearchLevels<string> levels, int count)
		{
			// Joins whatever NameGenerator.GetNames returns for levels and count, bracketed or
			// plain according to m_withBrackets.
			var list = NameGenerator.GetNames(levels, count);

			return m_withBrackets
					 ? SQLServerHelper.BrackedName.GetMultiName(list.ToArray())
					 : SQLServerHelper.GetMultiName(list.ToArray());
		}

		private NameMSSQL(bool withBrackets)
		{
			m_withBrackets = withBrackets;
			m_cache = new ObjectCache<int, NameBuilderDelegate>(GetNameBuilder);
		}

		private NameBuilderDelegate GetNameBuilder(int typeIndex)
		{
			// The numbered-procedure test comes first, so it takes precedence over both name
			// lists.
			if ((typeIndex & NumberedStoredProcedureType) == NumberedStoredProcedureType)
			{
				return m_withBrackets
						 ? (NameBuilderDelegate)NumberedProcedureNameBuilder
						 : NumberedProcedureWithoutBracketsNameBuilder;
			}

			bool isOneLevelName = BitWorker.ContainsBitMask(typeIndex, OneLevelNameTypes);
			bool isTwoLevelName = BitWorker.ContainsBitMask(typeIndex, TwoLevelNameTypes);

			if (m_withBrackets)
			{
				if (isTwoLevelName)
				{
					return TwoLevelNameBuilder;
				}

				if (isOneLevelName)
				{
					return OneLevelWithoutBracketsNameBuilder;
				}
			
				return OneLevelNameBuilder;
			}

			// Without brackets, the one-level list makes no difference: anything that is not
			// two-level gets the plain last name.
			return isTwoLevelName 
				? (NameBuilderDelegate)TwoLevelWithoutBracketsNameBuilder 
				: OneLevelWithoutBracketsNameBuilder;
		}
	}
}
