using System;
using Quest.Schema.Common.Interfaces.Tree.Groups;
using Quest.Shared;

namespace Quest.Schema.MSSQL.Interfaces
{
	/// <summary>
	/// Contains all groups, which present in Database Tree, and make up pane indexes.
	/// Although this class provides enumerating indexes as public fields, however in first is made up their dictionary (so in the case of beginning work of Sync Utility that dictionary will be fill). Inx enumerating fields you shouldn't use methods Add and Remove for this dictionary.
	/// </summary>
	public static class ObjTreeGroups
	{
		// T dict indexes

		/// <summary>
		/// Dictionary of groups indexes.
		/// </summary>
		public static readonly GroupInfoDictionary Dictionary = new GroupInfoDictionary();

		// plain indexes
		public static readonly GroupInfo Columns = CreateInfo(Indexes.Columns, "Columns");
		/// <summary>
		/// The name passed to CreateInfo is the key the localizer looks up through
		/// Dictionary.GetIndexName, so renaming the string changes the displayed text even when the
		/// field keeps its name.
		/// </summary>
		public static readonly GroupInfo Parameters = CreateInfo(Indexes.Parameters, "Parameters");

		/// <summary>
		/// Each GroupInfo is created with Dictionary during static field initialization, and
		/// Dictionary is declared earlier in this class, so it already exists when these
		/// initializers run; moving it below them would hand them a null dictionary.
		/// </summary>
		public static readonly GroupInfo Assemblies = CreateInfo(Indexes.Assemblies, "Assemblies");
		public static readonly GroupInfo AssemblyFiles = CreateInfo(Indexes.AssemblyFiles, "AssemblyFiles");
		public static readonly GroupInfo AsymmetricKeys = CreateInfo(Indexes.AsymmetricKeys, "AsymmetricKeys");
		public static readonly GroupInfo Certificates = CreateInfo(Indexes.Certificates, "Certificates");
		public static readonly GroupInfo Databases = CreateInfo(Indexes.Databases, "Databases");
		public static readonly GroupInfo ExtendedProperties = CreateInfo(Indexes.ExtendedProperties, "ExtendedProperties");
		public static readonly GroupInfo PartitionFunctions = CreateInfo(Indexes.PartitionFunctions, "PartitionFunctions");
		public static readonly GroupInfo PermissionActions = CreateInfo(Indexes.PermissionActions, "PermissionActions");
		public static readonly GroupInfo PermissionHolders = CreateInfo(Indexes.PermissionHolders, "PermissionHolders");
		public static readonly GroupInfo Schemas = CreateInfo(Indexes.Schemas, "Schemas");
		public static readonly GroupInfo Servers = CreateInfo(Indexes.Servers, "Servers");

		/// <summary>
		/// The numeric index comes from Indexes, not from the order of these fields, so fields can
		/// be reordered here without renumbering any group.
		/// </summary>
		public static readonly GroupInfo DatabasePrincipals = CreateInfo(Indexes.DatabasePrincipals, "DatabasePrincipals");
		public static readonly GroupInfo ServerPrincipals = CreateInfo(Indexes.ServerPrincipals, "ServerPrincipals");
		public static readonly GroupInfo Types = CreateInfo(Indexes.Types, "Types");
		public static readonly GroupInfo XMLCollections = CreateInfo(Indexes.XMLCollections, "XMLCollections");

		/// <summary>
		/// This property is declared for backward compatibility.
		/// </summary>
		public static readonly GroupInfo Dataspaces = CreateInfo(Indexes.Dataspaces, "Dataspaces");

		/// <summary>
		/// Credentials uses index 22 although it follows DDLTriggers at 19; the values 20 and 21
		/// are not assigned to any field in this class.
		/// </summary>
		public static readonly GroupInfo DDLTriggers = CreateInfo(Indexes.DDLTriggers, "DDLTriggers");
		public static readonly GroupInfo Credentials = CreateInfo(Indexes.Credentials, "Credentials");

		public static readonly GroupInfo DMLTriggers = CreateInfo(Indexes.DMLTriggers, "DMLTriggers");

		public static readonly GroupInfo Constraints = CreateInfo(Indexes.Constraints, "Constraints");
		public static readonly GroupInfo IndexesAndStatistics = CreateInfo(Indexes.IndexesAndStatistics, "IndexesAndStatistics");
		/// <summary>
		/// Indexes.CustomObjects has no GroupInfo field here, so that index is never created
		/// through this class.
		/// </summary>
		public static readonly GroupInfo Objects = CreateInfo(Indexes.Objects, "Objects");
		public static readonly GroupInfo Owners = CreateInfo(Indexes.Owners, "Owners");
		public static readonly GroupInfo RoleMembers = CreateInfo(Indexes.RoleMembers, "RoleMembers");

		public static readonly GroupInfo DatabasePrincipalAliases = CreateInfo(Indexes.DatabasePrincipalAliases, "DatabasePrincipalAliases");

		public static readonly GroupInfo NumberedProcedures = CreateInfo(Indexes.NumberedProcedures, "NumberedProcedures");
		public static readonly GroupInfo SymmetricKeys = CreateInfo(Indexes.SymmetricKeys, "SymmetricKeys");

		public static readonly GroupInfo FullTextIndexes = CreateInfo(Indexes.FullTextIndexes, "FullTextIndexes");
		public static readonly GroupInfo FullTextIndexColumns = CreateInfo(Indexes.FullTextIndexColumns, "FullTextIndexColumns");
		public static readonly GroupInfo FullTextCatalogs = CreateInfo(Indexes.FullTextCatalogs, "FullTextCatalogs");
		public static readonly GroupInfo FullTextStopLists = CreateInfo(Indexes.FullTextStopLists, "FullTextStopLists");
		public static readonly GroupInfo FullTextStopLanguages = CreateInfo(Indexes.FullTextStopLanguages, "FullTextStopLanguages");
		public static readonly GroupInfo FullTextStopWords = CreateInfo(Indexes.FullTextStopWords, "FullTextStopWords");

		public static readonly GroupInfo Federations = CreateInfo(Indexes.Federations, "Federations");
		public static readonly GroupInfo FederationDistributions = CreateInfo(Indexes.FederationDistributions, "FederationDistributions");

		/// <summary>
		/// The static constructor runs after every static field initializer, so by the time the
		/// localizer is set every group above is already built.
		/// </summary>
		static ObjTreeGroups()
		{
			// GetIndexName becomes the localizer for all GroupInfo instances through a static
			// setter, so whichever class calls SetLocalize last decides the names for every group.
			GroupInfo.SetLocalize(Dictionary.GetIndexName);
		}

		/// <summary>
		/// Every group gets GroupConfig.None and is marked for the MSSQL platform; the overload
		/// with a config is the only way to give a group other settings.
		/// </summary>
		private static GroupInfo CreateInfo(Int16 index, string name)
		{
			return new GroupInfo(index, name, GroupConfig.None, Dictionary, ProviderPlatforms.None | ProviderPlatforms.MSSQL);
		}

		private static GroupInfo CreateInfo(Int16 index, string name, GroupConfig config)
		{
			return new GroupInfo(index, name, config, Dictionary, ProviderPlatforms.None | ProviderPlatforms.MSSQL);
		}

		/// <summary>
		/// FakeGroup goes through the same CreateInfo and Dictionary as the regular groups, so its
		/// index 255 must not collide with any plain index.
		/// </summary>
		public static class Special
		{
			/// <summary>
			/// Fake group info is used in Comparer.
			/// </summary>
			public static GroupInfo FakeGroup = CreateInfo(Indexes.Special.FakeGroup, "FakeGroup");
		}

		/// <summary>
		/// Contains all groups, which present in Database Tree, and make up pane indexes.
		/// Although this class provides enumerating indexes as public fields, however in first is made up their dictionary (so in the case of beginning work of Sync Utility that dictionary will be fill). Inx enumerating fields you shouldn't use methods Add and Remove for this dictionary.
		/// </summary>
		public static class Indexes
		{
			// plain indexes
			public const Int16 Assemblies = 1;
			/// <summary>
			/// These values are the stable identity of each group; changing one changes which group
			/// an existing index refers to.
			/// </summary>
			public const Int16 AssemblyFiles = 2;
			public const Int16 AsymmetricKeys = 3;
			public const Int16 Certificates = 4;
			public const Int16 Databases = 5;
			public const Int16 ExtendedProperties = 6;
			public const Int16 PartitionFunctions = 7;
			public const Int16 PermissionActions = 8;
			public const Int16 PermissionHolders = 9;
			public const Int16 Schemas = 10;
			public const Int16 Servers = 11;

			public const Int16 Columns = 12;
			public const Int16 DatabasePrincipals = 13;
			public const Int16 Parameters = 14;

			public const Int16 ServerPrincipals = 15;
			public const Int16 Types = 16;
			public const Int16 XMLCollections = 17;

			/// <summary>
			/// This property is declared for backward compatibility.
			/// </summary>
			public const Int16 Dataspaces = 18;

			public const Int16 DDLTriggers = 19;
			/// <summary>
			/// Values 20, 21, 28, 30 and 31 are not used by any constant in this class.
			/// </summary>
			public const Int16 Credentials = 22;

			public const Int16 DMLTriggers = 23;
			public const Int16 Constraints = 24;
			public const Int16 IndexesAndStatistics = 25;
			public const Int16 Objects = 26;
			public const Int16 Owners = 27;
			public const Int16 CustomObjects = 29;

			public const Int16 RoleMembers = 32;
			public const Int16 DatabasePrincipalAliases = 33;

			public const Int16 NumberedProcedures = 34;
			public const Int16 SymmetricKeys = 35;

			public const Int16 FullTextIndexes = 36;
			public const Int16 FullTextIndexColumns = 37;
			public const Int16 FullTextCatalogs = 38;
			public const Int16 FullTextStopLists = 39;
			public const Int16 FullTextStopLanguages = 40;
			public const Int16 FullTextStopWords = 41;

			public const Int16 Federations = 42;
			public const Int16 FederationDistributions = 43;

			public static class Special
			{
				/// <summary>
				/// 255 is kept well above the plain indexes so that new groups can be added after
				/// 43 without reaching it.
				/// </summary>
				public const Int16 FakeGroup = 255;
			}
		}
	}
}
