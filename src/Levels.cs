/*
 * Defines MSSQL tree depth numbers and registers names for them in a shared level dictionary when
 * the type first initializes. LevelNameResolver reads those names back from the dictionary.
 */
namespace Quest.Schema.MSSQL.Interfaces
{
	#region Namespaces
	
	using Quest.Schema.Common.Interfaces;
	using Quest.Schema.Common.Interfaces.Tree.Search;
	using Quest.Shared.Dictionary;
	#endregion

	public abstract class Levels : CommonLevels
	{
		#region Constants

		/// <summary>
		/// Several names share a depth: Database and ServerObject are both 3, and OwnerObject and
		/// DatabaseObjectPart are both 5.
		/// </summary>
		public const byte Server			= 2;
		public const byte Database			= 3;
		public const byte ServerObject		= 3;
		public const byte DatabaseObject	= 4;
		public const byte OwnerObject		= 5;
		public const byte DatabaseObjectPart= 5;
		public const byte OwnerObjectPart	= 6;
		public const byte OwnerObjectSubPart= 7;

		#endregion

		#region Properties

		public static readonly TreeLevels.LevelInfoDictionary Dictionary;

		#endregion

		#region Constructors

		static Levels()
		{
			Dictionary = new TreeLevels.LevelInfoDictionary("MSSQL Levels");

			CreateInfo(Tree, "Tree");
			CreateInfo(Server, "Server");
			// Each shared depth is registered in a single call that carries both of its names, so
			// every level number gets one LevelInfo.
			CreateInfo(ServerObject, "ServerObject", "Database");
			CreateInfo(DatabaseObject, "DatabaseObject");
			CreateInfo(OwnerObject, "OwnerObject", "DatabaseObjectPart");
			CreateInfo(OwnerObjectPart, "OwnerObjectPart");
			CreateInfo(OwnerObjectSubPart, "OwnerObjectSubPart");
		}
		private Levels() { }

		#endregion

		#region Methods

		public static string LevelNameResolver(byte level)
		{
			var li = default(TreeLevels.LevelInfo);
			// For a level with no registered info, this returns null instead of throwing.
			return Dictionary.TryGetValue(level, out li) ? li.Name : null;
		}
		
		private static void CreateInfo(byte level, params string[] names)
		{
			new TreeLevels.LevelInfo(level, Dictionary, names);
		}

		#endregion
	}
}
