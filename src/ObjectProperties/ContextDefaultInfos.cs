/*
 * Registers a fixed set of typed context defaults, each with a short index and a display name, in
 * one shared dictionary.
 */
using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;
using Quest.Schema.Common.Interfaces.Tree.Search;

namespace Quest.Schema.MSSQL.Interfaces.ObjectProperties {
	public static class ContextDefaultInfos {
		/// <summary>
		/// Static field initializers run in the order they are written, so Dictionary is assigned
		/// before any CreateInstance call reads it. Placing it below them would pass null.
		/// </summary>
		public static readonly ContextDefaultInfoDictionary Dictionary = new ContextDefaultInfoDictionary("MS SQL context default set");

		public static readonly ContextDefaultInfo<byte[]> NewGUID = CreateInstance<byte[]>(Indexes.NewGUID, "NewGUID");

		public static readonly ContextDefaultInfo<SearchLevels> DefaultDataspace = CreateInstance<SearchLevels>(Indexes.DefaultDataspace, "DefaultDataspace");
		public static readonly ContextDefaultInfo<SearchLevels> TableDataspace = CreateInstance<SearchLevels>(Indexes.TableDataspace, "TableDataspace");
		public static readonly ContextDefaultInfo<SearchLevels> SessionUser = CreateInstance<SearchLevels>(Indexes.SessionUser, "SessionUser");
		public static readonly ContextDefaultInfo<string> SameAsName = CreateInstance<string>(Indexes.SameAsName, "SameAsName");

		private static ContextDefaultInfo<T> CreateInstance<T>(short index, string name) {
			return new ContextDefaultInfo<T>(index, name, Dictionary);
		}

		/// <summary>
		/// These codes are independent of declaration order. For example, SessionUser is 2, yet it
		/// is declared after DefaultDataspace (3) and TableDataspace (4).
		/// </summary>
		public static class Indexes {
			public const short NewGUID = 1;

			public const short DefaultDataspace = 3;
			public const short TableDataspace = 4;

			public const short SessionUser = 2;
			public const short SameAsName = 5;
		}
	}
}
