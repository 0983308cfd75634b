using System;

using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Shared;

namespace Quest.Schema.MSSQL.Interfaces
{
	public abstract class Options : CommonOptions
	{
		#region Инициализация

		public static readonly OptionInfoDictionary Dictionary;

		static Options()
		{
			Dictionary = new OptionInfoDictionary("MS Options", CommonOptions.Dictionary);

			//Индексы строго в порядке определения, так для обратной совместимости
			Dictionary.SuspendAliases++;
			Snapshot.Header.Initialize();
			Dictionary.SuspendAliases++;
			Snapshot.Default.Initialize();
			Dictionary.SuspendAliases++;
			Snapshot.Load.Initialize();
			Dictionary.SuspendAliases++;
			Snapshot.LoadExtra.Initialize();
			Dictionary.SuspendAliases++;
			Model.Load.Initialize();
			Dictionary.SuspendAliases++;
			Model.Compare.Initialize();
			Dictionary.SuspendAliases++;
			Model.Sync.Initialize();
			Dictionary.SuspendAliases++;
			Model.DDLScripting.Initialize();
			Dictionary.SuspendAliases++;
			Model.Adaptation.Initialize();
			Dictionary.SuspendAliases++;
			Script.ObjectToAction.Initialize();
			Dictionary.SuspendAliases++;
			CommonOperations.RecreateSchema.Initialize();

			//Определение алиасов строго после всей инициализации
			Dictionary.InitializeAliases(aliasDict =>
			{
				aliasDict.AddAlias(Script.ObjectToAction.SchemaQualify, Model.DDLScripting.SchemaQualify);
				aliasDict.AddAlias(Script.ObjectToAction.ScriptStatisticHistograms, Model.DDLScripting.ScriptStatisticHistograms);
				
				//Compare
				aliasDict.AddAlias(Snapshot.Header.Server, Snapshot.Default.ServerName, Snapshot.LoadExtra.CompatibilityServerName);
				aliasDict.AddAlias(Snapshot.Header.Database, Snapshot.Default.DatabaseName, Snapshot.LoadExtra.CompatibilityDatabaseName);
				aliasDict.AddAlias(Snapshot.Header.ServerVersion, Snapshot.Default.ServerVersion);
				aliasDict.AddAlias(Snapshot.Header.ServerCollation, Snapshot.Default.ServerCollation);
				aliasDict.AddAlias(Snapshot.Header.DatabaseCompatibilityLevel, Snapshot.Default.DatabaseCompatibility);
				aliasDict.AddAlias(Snapshot.Header.DatabaseCollation, Snapshot.Default.DatabaseCollation);
			});
		}
		#endregion

		#region Фабрики опций

		internal static OptionInfo<T> Create<T>(int index, string name, OptionGroupInfo group)
			where T : new ()
		{
			return Create(index, name, group, DefaultMethod<T>);
		}

		internal static OptionInfo<string> Create(int index, string name, OptionGroupInfo group)
		{
			return Create(index, name, group, StringDefaultMethod);
		}

		internal static OptionInfo<T> Create<T>(int index, string name, OptionGroupInfo group, Func<ProviderPlatforms, T> defaultMethod)
		{
			return Create<T>(index, name, group, comparer: null, formatter: null, defaultMethod: defaultMethod, copyMethod: null, startInitializationMethod: null);
		}

		internal static OptionInfo<T> Create<T>(int index, string name, OptionGroupInfo group, System.Collections.Generic.IEqualityComparer<T> comparer)
			where T : new ()
		{
			return Create(index, name, group, comparer, DefaultMethod<T>);
		}

		internal static OptionInfo<T> Create<T>(int index, string name, OptionGroupInfo group, System.Collections.Generic.IEqualityComparer<T> comparer, Func<ProviderPlatforms, T> defaultMethod)
		{
			return Create<T>(index, name, group, comparer, formatter: null, defaultMethod: defaultMethod);
		}

		internal static OptionInfo<T> Create<T>(int index, string name, OptionGroupInfo group, Shared.Serialization.Formatter<T> formatter)
			where T : new ()
		{
			return Create(index, name, group, formatter, DefaultMethod<T>);
		}

		internal static OptionInfo<T> Create<T>(int index, string name, OptionGroupInfo group, Shared.Serialization.Formatter<T> formatter, Func<ProviderPlatforms, T> defaultMethod)
		{
			return Create<T>(index, name, group, comparer: null, formatter: formatter, defaultMethod: defaultMethod);
		}

		internal static OptionInfo<T> Create<T>(int index, string name, OptionGroupInfo group, System.Collections.Generic.IEqualityComparer<T> comparer, Shared.Serialization.Formatter<T> formatter)
			where T : new ()
		{
			return Create(index, name, group, comparer, formatter, DefaultMethod<T>);
		}

		internal static OptionInfo<T> Create<T>(int index, string name, OptionGroupInfo group,
			System.Collections.Generic.IEqualityComparer<T> comparer,
			Shared.Serialization.Formatter<T> formatter, Func<ProviderPlatforms, T> defaultMethod)
		{
			return new OptionInfo<T>(
				index: index,
				name: name,
				dictionary: Dictionary,
				platforms: ProviderPlatforms.MSSQL,
				formatter: formatter,
				comparer: comparer,
				groupInfo: group,
				defaultMethod: defaultMethod);
		}

		internal static OptionInfo<T> Create<T>(int index, string name, OptionGroupInfo group,
			Shared.Serialization.Formatter<T> formatter,
			Func<ProviderPlatforms, T> defaultMethod,
			Func<ProviderPlatforms, T> startInitializationMethod)
		{
			return Create(index, name, group, comparer: null, formatter: formatter,
				defaultMethod: defaultMethod, startInitializationMethod: startInitializationMethod);
		}

		internal static OptionInfo<T> Create<T>(int index, string name, OptionGroupInfo group,
			System.Collections.Generic.IEqualityComparer<T> comparer,
			Shared.Serialization.Formatter<T> formatter, Func<ProviderPlatforms, T> defaultMethod,
			Func<ProviderPlatforms, T> startInitializationMethod)
		{
			return Create(index, name, group, comparer: comparer, formatter: formatter,
				defaultMethod: defaultMethod, copyMethod: null, startInitializationMethod: startInitializationMethod);
		}

		internal static OptionInfo<T> Create<T>(int index, string name, OptionGroupInfo group,
			System.Collections.Generic.IEqualityComparer<T> comparer, Func<T, T> copyMethod)
		{
			return Create<T>(index, name, group, comparer: comparer, formatter: null,
				defaultMethod: null, copyMethod: copyMethod, startInitializationMethod: null);
		}

		internal static OptionInfo<T> Create<T>(int index, string name, OptionGroupInfo group,
			System.Collections.Generic.IEqualityComparer<T> comparer,
			Shared.Serialization.Formatter<T> formatter, Func<ProviderPlatforms, T> defaultMethod,
			Func<T, T> copyMethod, Func<ProviderPlatforms, T> startInitializationMethod)
		{
			return new OptionInfo<T>(
				index: index,
				name: name,
				dictionary: Dictionary,
				platforms: ProviderPlatforms.MSSQL,
				formatter: formatter,
				comparer: comparer,
				groupInfo: group,
				defaultMethod: defaultMethod,
				copyMethod: copyMethod,
				startInitializationMethod: startInitializationMethod);
		}
		#endregion

		#region Опции по пространствам

		public abstract class Indexes : CommonOptions.Indexes
		{
			protected Indexes() {}
			//<auto-generated>
			public abstract class Snapshot : CommonOptions.Indexes.Snapshot
			{
				protected Snapshot() {}
				public abstract class Default
				{
					public const int ServerVersion = 1;
					public const int ServerEdition = 2;
					public const int ServerCollation = 3;
					public const int DatabaseCollation = 4;
					public const int ServerName = 5;
					public const int DatabaseName = 6;
					public const int DatabaseCompatibility = 7;

					protected Default() {}
				}

				public abstract class Load : CommonOptions.Indexes.Snapshot.Load
				{
					public const int IgnoreLoadExtendedPropertiesFor8 = 201;
					public const int ReconfigureQueryResourceCost = 202;

					protected Load() {}
				}

				public abstract class LoadExtra : CommonOptions.Indexes.Snapshot.LoadExtra
				{
					public const int CompatibilityServerName = 204;
					public const int CompatibilityDatabaseName = 205;
					public const int ExcludeDatabaseCertificates = 206;
					public const int ExcludeDatabaseAsymmetricKeys = 207;

					protected LoadExtra() {}
				}

				public abstract class Header : CommonOptions.Indexes.Snapshot.Header
				{
					public const int Server = 401;
					public const int ServerVersion = 402;
					public const int ServerEdition = 403;
					public const int ServerCollation = 404;
					public const int DefaultFillFactor = 406;
					public const int Database = 407;
					public const int DatabaseCompatibilityLevel = 408;
					public const int DatabaseCollation = 409;
					public const int DatabaseContainment = 412;
					public const int FederationMemberConnect = 413;
					public const int FederationMember = 414;

					protected Header() {}
				}
			}

			public abstract class Model : CommonOptions.Indexes.Model
			{
				protected Model() {}
				public abstract class Load : CommonOptions.Indexes.Model.Load
				{
					public const int LoadDependType = 2003;
					public const int IgnoreExtendedProperties = 2004;
					public const int IgnoreStatistics = 2005;
					public const int IgnorePartitions = 2006;
					public const int IgnorePermissions = 2007;
					public const int EmptyForeignKeyReferencedColumns = 2008;
					public const int CheckForeignKeysColumns = 2009;

					protected Load() {}
				}

				public abstract class Compare
				{
					public const int IgnoreFillFactor = 2201;
					public const int IgnoreCollation = 2202;
					public const int IgnoreColumnOrder = 2203;
					public const int IgnoreIdentitySeedIncrement = 2204;
					public const int IgnoreAnsiNullsAndQuotedId = 2205;
					public const int IgnoreSystemConstraintNames = 2206;
					public const int IgnoreCommentsAndWhitespaces = 2207;
					public const int IgnorePermissions = 2208;
					public const int IgnoreExtendedProperties = 2209;
					public const int IgnoreStatistics = 2210;
					public const int IgnorePartitions = 2211;
					public const int IgnoreUserSecurityMapping = 2212;
					public const int IgnoreDataspaces = 2213;
					public const int IgnoreSequenceCurrentValue = 2214;

					protected Compare() {}
				}

				public abstract class Sync : CommonOptions.Indexes.Model.Sync
				{
					public const int AddSetSessionOptions = 2403;
					public const int AllowCreateSecurityObjects = 2405;
					public const int AllowStubEncryptedObjects = 2406;
					public const int AddTransactionAndErrorChecks = 2407;
					public const int NullToNotNullValueStrategy = 2410;
					public const int IgnoreLosingData = 2411;
					public const int ExcludeCollation = 2412;
					public const int ExcludePermissions = 2413;
					public const int ExcludeExtendedProperties = 2414;

					protected Sync() {}
				}

				public abstract class DDLScripting : CommonOptions.Indexes.Model.DDLScripting
				{
					public const int SchemaQualify = 2803;
					public const int GenerateUseDatabase = 2804;
					public const int ScriptPermissions = 2805;
					public const int ScriptExtendedProperties = 2806;
					public const int ScriptBindings = 2807;
					public const int ScriptAuthorization = 2808;
					public const int ScriptIdentity = 2809;
					public const int ScriptCollation = 2810;
					public const int ScriptIndexes = 2811;
					public const int ScriptTriggers = 2812;
					public const int ScriptPrimaryKeys = 2813;
					public const int ScriptUniqueKeys = 2814;
					public const int ScriptCheckConstraints = 2815;
					public const int ScriptDefaultConstraints = 2816;
					public const int ScriptStatistics = 2818;
					public const int ScriptStatisticHistograms = 2819;
					public const int ScriptRoleMembers = 2821;
					public const int ScriptSequenceCurrentValue = 2822;

					protected DDLScripting() {}
				}

				public static class Adaptation
				{
					public const int UseBaseTypes = 3001;
					public const int ConvertRuleBindingToCheckConstraint = 3002;
					public const int ConvertDefaultBindingToDefaultConstraint = 3003;
					public const int CreateObjectMessages = 3004;
					public const int UnbindRuleFromUDDT = 3005;
					public const int UnbindDefaultFromUDDT = 3006;
					public const int UnbindXmlCollectionFromColumn = 3007;
					public const int ClearTableFromFilestream = 3008;
					public const int ReplaceSparseColumnToSimple = 3009;
					public const int RemoveXmlIndexes = 3010;
					public const int RemoveSpatialIndexes = 3011;
					public const int RemoveCLRDMLTrigers = 3012;
					public const int ConvertDatabasePrincipalToWithoutLogin = 3013;
					public const int ConvertWindowsPrincipalToWithoutLogin = 3014;
				}
			}

			public abstract class Script : CommonOptions.Indexes.Script
			{
				protected Script() {}
				public abstract class ObjectToAction: CommonOptions.Indexes.Script.ObjectToAction
				{
					public const int ShortPartitionDataCompressionScripting = 10002;
					public const int AddUseDatabase = 10003;
					public const int UseDatabaseName = 10004;
					public const int SchemaQualify = 10007;
					public const int ScriptStatisticHistograms = 10011;

					protected ObjectToAction() {}
				}
			}

			public abstract class CommonOperations : CommonOptions.Indexes.CommonOperations
			{
				protected CommonOperations() {}
				public abstract class RecreateSchema : CommonOptions.Indexes.CommonOperations.RecreateSchema
				{
					public const int Collation = 30001;
					public const int Containment = 30002;

					protected RecreateSchema() {}
				}
			}
			//</auto-generated>
		}

		public abstract class Snapshot : CommonOptions.Snapshot
		{
			protected Snapshot() {}

			//<auto-generated>
			public static class Default
			{
				private static readonly OptionGroupInfo ms_group;
				public static readonly OptionInfo<Version> ServerVersion;
				public static readonly OptionInfo<ServerEngineEditions> ServerEdition;
				public static readonly OptionInfo<byte> DatabaseCompatibility;
				public static readonly OptionInfo<string> ServerCollation;
				public static readonly OptionInfo<string> DatabaseCollation;
				public static readonly OptionInfo<string> ServerName;
				public static readonly OptionInfo<string> DatabaseName;

				static Default()
				{
					ms_group = OptionGroups.Snapshot.DefaultInstance;
					ServerVersion = Options.Create(Options.Indexes.Snapshot.Default.ServerVersion, "ServerVersion", ms_group, platform => ((Divisor<Version>)Divisors.VersionDivisors.NormalizedValues.v10).Value);
					ServerEdition = Options.Create(Options.Indexes.Snapshot.Default.ServerEdition, "ServerEdition", ms_group, platform => ServerEngineEditions.Enterprise);
					DatabaseCompatibility = Options.Create(Options.Indexes.Snapshot.Default.DatabaseCompatibility, "DatabaseCompatibility", ms_group, platform => (byte)100);
					ServerCollation = Options.Create(Options.Indexes.Snapshot.Default.ServerCollation, "ServerCollation", ms_group, platform => "SQL_Latin1_General_CP1_CI_AS");
					DatabaseCollation = Options.Create(Options.Indexes.Snapshot.Default.DatabaseCollation, "DatabaseCollation", ms_group, platform => "SQL_Latin1_General_CP1_CI_AS");
					ServerName = Options.Create(Options.Indexes.Snapshot.Default.ServerName, "ServerName", ms_group, platform => "DefaultSnapshotServer");
					DatabaseName = Options.Create(Options.Indexes.Snapshot.Default.DatabaseName, "DatabaseName", ms_group, platform => "DefaultSnapshotDatabase");

					Options.Dictionary.SuspendAliases--;
				}
				internal static void Initialize() {}

				
			}

			public abstract class Load : CommonOptions.Snapshot.Load
			{
				public static readonly OptionInfo<bool> ReconfigureQueryResourceCost;

				static Load()
				{
					ReconfigureQueryResourceCost = Options.Create<bool>(Options.Indexes.Snapshot.Load.ReconfigureQueryResourceCost, "ReconfigureQueryResourceCost", CommonOptions.Snapshot.Load.ms_group);
					Options.Dictionary.SuspendAliases--;
				}
				internal static void Initialize() {}
			
				protected Load() {}
			}

			public abstract class LoadExtra : CommonOptions.Snapshot.LoadExtra
			{
				public static readonly OptionInfo<string> CompatibilityDatabaseName;
				public static readonly OptionInfo<string> CompatibilityServerName;
				public static readonly OptionInfo<bool> ExcludeDatabaseCertificates;
				public static readonly OptionInfo<bool> ExcludeDatabaseAsymmetricKeys;

				static LoadExtra()
				{
					CompatibilityDatabaseName = Options.Create(Options.Indexes.Snapshot.LoadExtra.CompatibilityDatabaseName, "CompatibilityDatabaseName", CommonOptions.Snapshot.LoadExtra.ms_group);
					CompatibilityServerName = Options.Create(Options.Indexes.Snapshot.LoadExtra.CompatibilityServerName, "CompatibilityServerName", CommonOptions.Snapshot.LoadExtra.ms_group);
					ExcludeDatabaseCertificates = Options.Create<bool>(Options.Indexes.Snapshot.LoadExtra.ExcludeDatabaseCertificates, "ExcludeDatabaseCertificates", CommonOptions.Snapshot.LoadExtra.ms_group);
					ExcludeDatabaseAsymmetricKeys = Options.Create<bool>(Options.Indexes.Snapshot.LoadExtra.ExcludeDatabaseAsymmetricKeys, "ExcludeDatabaseAsymmetricKeys", CommonOptions.Snapshot.LoadExtra.ms_group);
					Options.Dictionary.SuspendAliases--;
				}
				internal static void Initialize() {}
			
				protected LoadExtra() {}
			}

			public abstract class Header : CommonOptions.Snapshot.Header
			{
				public static readonly OptionInfo<string> Server;
				public static readonly OptionInfo<Version> ServerVersion;
				public static readonly OptionInfo<ServerEngineEditions> ServerEdition;
				public static readonly OptionInfo<string> ServerCollation;
				public static readonly OptionInfo<int> DefaultFillFactor;
				public static readonly OptionInfo<string> Database;
				public static readonly OptionInfo<byte> DatabaseCompatibilityLevel;
				public static readonly OptionInfo<string> DatabaseCollation;
				public static readonly OptionInfo<Interfaces.Enums.DatabaseContainment> DatabaseContainment;
				public static readonly OptionInfo<Shared.MSSQL.FederationMember> FederationMember;
				public static readonly OptionInfo<Shared.MSSQL.FederationMemberConnect> FederationMemberConnect;

				static Header()
				{
					Server = Options.Create(Options.Indexes.Snapshot.Header.Server, "Server", CommonOptions.Snapshot.Header.ms_group);
					ServerVersion = Options.Create<Version>(Options.Indexes.Snapshot.Header.ServerVersion, "ServerVersion", CommonOptions.Snapshot.Header.ms_group);
					ServerEdition = Options.Create<ServerEngineEditions>(Options.Indexes.Snapshot.Header.ServerEdition, "ServerEdition", CommonOptions.Snapshot.Header.ms_group);
					ServerCollation = Options.Create(Options.Indexes.Snapshot.Header.ServerCollation, "ServerCollation", CommonOptions.Snapshot.Header.ms_group);
					DefaultFillFactor = Options.Create<int>(Options.Indexes.Snapshot.Header.DefaultFillFactor, "DefaultFillFactor", CommonOptions.Snapshot.Header.ms_group);
					Database = Options.Create(Options.Indexes.Snapshot.Header.Database, "Database", CommonOptions.Snapshot.Header.ms_group);
					DatabaseCompatibilityLevel = Options.Create<byte>(Options.Indexes.Snapshot.Header.DatabaseCompatibilityLevel, "DatabaseCompatibilityLevel", CommonOptions.Snapshot.Header.ms_group);
					DatabaseCollation = Options.Create(Options.Indexes.Snapshot.Header.DatabaseCollation, "DatabaseCollation", CommonOptions.Snapshot.Header.ms_group);
					DatabaseContainment = Options.Create<Interfaces.Enums.DatabaseContainment>(Options.Indexes.Snapshot.Header.DatabaseContainment, "DatabaseContainment", CommonOptions.Snapshot.Header.ms_group);
					FederationMember = Options.Create(Options.Indexes.Snapshot.Header.FederationMember, "FederationMember", CommonOptions.Snapshot.Header.ms_group, (platforms) => (Shared.MSSQL.FederationMember)null);
					FederationMemberConnect = Options.Create(Options.Indexes.Snapshot.Header.FederationMemberConnect, "FederationMemberConnect", CommonOptions.Snapshot.Header.ms_group, (platforms) => (Shared.MSSQL.FederationMemberConnect)null);
					Options.Dictionary.SuspendAliases--;
				}
				internal static void Initialize() {}
			
				protected Header() {}
			}
		}

		public abstract class Model : CommonOptions.Model
		{
			protected Model() {}
			public abstract class Load : CommonOptions.Model.Load
			{
				//Только v2
				public static readonly OptionInfo<Dependencies.DependLoadTypes> LoadDependType;

				public static readonly OptionInfo<bool> IgnorePermissions;
				public static readonly OptionInfo<bool> IgnoreExtendedProperties;
				public static readonly OptionInfo<bool> IgnoreStatistics;
				public static readonly OptionInfo<bool> IgnorePartitions;
				public static readonly OptionInfo<bool> EmptyForeignKeyReferencedColumns;
				public static readonly OptionInfo<bool> CheckForeignKeysColumns;
				static Load()
				{
					//Только v2
					LoadDependType = Options.Create(Options.Indexes.Model.Load.LoadDependType, "LoadDependType", CommonOptions.Model.Load.ms_group, platform => Dependencies.DependLoadTypes.WithoutSystem);

					IgnorePermissions = Options.Create<bool>(Options.Indexes.Model.Load.IgnorePermissions, "IgnorePermissions", CommonOptions.Model.Load.ms_group);
					IgnoreExtendedProperties = Options.Create<bool>(Options.Indexes.Model.Load.IgnoreExtendedProperties, "IgnoreExtendedProperties", CommonOptions.Model.Load.ms_group);
					IgnoreStatistics = Options.Create<bool>(Options.Indexes.Model.Load.IgnoreStatistics, "IgnoreStatistics", CommonOptions.Model.Load.ms_group);
					IgnorePartitions = Options.Create<bool>(Options.Indexes.Model.Load.IgnorePartitions, "IgnorePartitions", CommonOptions.Model.Load.ms_group);
					EmptyForeignKeyReferencedColumns = Options.Create<bool>(Options.Indexes.Model.Load.EmptyForeignKeyReferencedColumns, "EmptyForeignKeyReferencedColumns", CommonOptions.Model.Load.ms_group);
					CheckForeignKeysColumns = Options.Create<bool>(Options.Indexes.Model.Load.CheckForeignKeysColumns, "CheckForeignKeysColumns", CommonOptions.Model.Load.ms_group);

					Options.Dictionary.SuspendAliases--;
				}
				internal static void Initialize() {}
			
				protected Load() {}
			}

			public abstract class Compare
			{
				private static readonly OptionGroupInfo ms_group;

				public static readonly OptionInfo<bool> IgnoreFillFactor;
				public static readonly OptionInfo<bool> IgnoreCollation;
				public static readonly OptionInfo<bool> IgnoreColumnOrder;
				public static readonly OptionInfo<bool> IgnoreIdentitySeedIncrement;
				public static readonly OptionInfo<bool> IgnoreAnsiNullsAndQuotedId;
				public static readonly OptionInfo<bool> IgnoreSystemConstraintNames;
				public static readonly OptionInfo<bool> IgnoreCommentsAndWhitespaces;
				public static readonly OptionInfo<bool> IgnorePermissions;
				public static readonly OptionInfo<bool> IgnoreExtendedProperties;
				public static readonly OptionInfo<bool> IgnoreStatistics;
				public static readonly OptionInfo<bool> IgnorePartitions;
				public static readonly OptionInfo<bool> IgnoreUserSecurityMapping;
				public static readonly OptionInfo<bool> IgnoreDataspaces;
				public static readonly OptionInfo<bool> IgnoreSequenceCurrentValue;

				static Compare()
				{
					ms_group = OptionGroups.Model.Compare;
					IgnoreSystemConstraintNames = Options.Create(Options.Indexes.Model.Compare.IgnoreSystemConstraintNames, "IgnoreSystemConstraintNames", ms_group, CommonOptions.True);
					IgnoreUserSecurityMapping = Options.Create(Options.Indexes.Model.Compare.IgnoreUserSecurityMapping, "IgnoreUserSecurityMapping", ms_group, CommonOptions.True);

					IgnoreFillFactor = Options.Create<bool>(Options.Indexes.Model.Compare.IgnoreFillFactor, "IgnoreFillFactor", ms_group);
					IgnoreCollation = Options.Create<bool>(Options.Indexes.Model.Compare.IgnoreCollation, "IgnoreCollation", ms_group);
					IgnoreColumnOrder = Options.Create<bool>(Options.Indexes.Model.Compare.IgnoreColumnOrder, "IgnoreColumnOrder", ms_group);
					IgnoreIdentitySeedIncrement = Options.Create<bool>(Options.Indexes.Model.Compare.IgnoreIdentitySeedIncrement, "IgnoreIdentitySeedIncrement", ms_group);
					IgnoreAnsiNullsAndQuotedId = Options.Create<bool>(Options.Indexes.Model.Compare.IgnoreAnsiNullsAndQuotedId, "IgnoreAnsiNullsAndQuotedId", ms_group);
					IgnoreCommentsAndWhitespaces = Options.Create<bool>(Options.Indexes.Model.Compare.IgnoreCommentsAndWhitespaces, "IgnoreCommentsAndWhitespaces", ms_group);
					IgnorePermissions = Options.Create<bool>(Options.Indexes.Model.Compare.IgnorePermissions, "IgnorePermissions", ms_group);
					IgnoreExtendedProperties = Options.Create<bool>(Options.Indexes.Model.Compare.IgnoreExtendedProperties, "IgnoreExtendedProperties", ms_group);
					IgnoreStatistics = Options.Create<bool>(Options.Indexes.Model.Compare.IgnoreStatistics, "IgnoreStatistics", ms_group);
					IgnorePartitions = Options.Create<bool>(Options.Indexes.Model.Compare.IgnorePartitions, "IgnorePartitions", ms_group);
					IgnoreDataspaces = Options.Create<bool>(Options.Indexes.Model.Compare.IgnoreDataspaces, "IgnoreDataspaces", ms_group);
					IgnoreSequenceCurrentValue = Options.Create(Options.Indexes.Model.Compare.IgnoreSequenceCurrentValue, "IgnoreSequenceCurrentValue", ms_group, platform => true);

					Options.Dictionary.SuspendAliases--;
				}

				internal static void Initialize() {}
			
				protected Compare() {}
			}

			public abstract class Sync : CommonOptions.Model.Sync
			{
				public static readonly OptionInfo<bool> AddSetSessionOptions;
				public static readonly OptionInfo<bool> AllowCreateSecurityObjects;
				public static readonly OptionInfo<bool> AllowStubEncryptedObjects;
				public static readonly OptionInfo<bool> AddTransactionAndErrorChecks;
				public static readonly OptionInfo<NullToNotNullValueStrategies> NullToNotNullValueStrategy;
				public static readonly OptionInfo<bool> IgnoreLosingData;
				public static readonly OptionInfo<bool> ExcludeCollation;
				public static readonly OptionInfo<bool> ExcludePermissions;
				public static readonly OptionInfo<bool> ExcludeExtendedProperties;

				static Sync()
				{
					AddSetSessionOptions = Options.Create(Options.Indexes.Model.Sync.AddSetSessionOptions, "AddSetSessionOptions", CommonOptions.Model.Sync.ms_group, CommonOptions.True);
					AddTransactionAndErrorChecks = Options.Create(Options.Indexes.Model.Sync.AddTransactionAndErrorChecks, "AddTransactionAndErrorChecks", CommonOptions.Model.Sync.ms_group, CommonOptions.True);
					NullToNotNullValueStrategy = Options.Create(Options.Indexes.Model.Sync.NullToNotNullValueStrategy, "NullToNotNullValueStrategy", CommonOptions.Model.Sync.ms_group, platform => NullToNotNullValueStrategies.DontConvert);

					AllowCreateSecurityObjects = Options.Create<bool>(Options.Indexes.Model.Sync.AllowCreateSecurityObjects, "AllowCreateSecurityObjects", CommonOptions.Model.Sync.ms_group);
					AllowStubEncryptedObjects = Options.Create<bool>(Options.Indexes.Model.Sync.AllowStubEncryptedObjects, "AllowStubEncryptedObjects", CommonOptions.Model.Sync.ms_group);
					IgnoreLosingData = Options.Create<bool>(Options.Indexes.Model.Sync.IgnoreLosingData, "IgnoreLosingData", CommonOptions.Model.Sync.ms_group);
					ExcludeCollation = Options.Create<bool>(Options.Indexes.Model.Sync.ExcludeCollation, "ExcludeCollation", CommonOptions.Model.Sync.ms_group);
					ExcludePermissions = Options.Create<bool>(Options.Indexes.Model.Sync.ExcludePermissions, "ExcludePermissions", CommonOptions.Model.Sync.ms_group);
					ExcludeExtendedProperties = Options.Create<bool>(Options.Indexes.Model.Sync.ExcludeExtendedProperties, "ExcludeExtendedProperties", CommonOptions.Model.Sync.ms_group);

					Options.Dictionary.SuspendAliases--;
				}
				internal static void Initialize() {}
			
				protected Sync() {}
			}

			public abstract class DDLScripting : CommonOptions.Model.DDLScripting
			{
				public static readonly OptionInfo<bool> SchemaQualify;
				public static readonly OptionInfo<bool> GenerateUseDatabase;
				public static readonly OptionInfo<bool> ScriptPermissions;
				public static readonly OptionInfo<bool> ScriptExtendedProperties;
				public static readonly OptionInfo<bool> ScriptBindings;
				public static readonly OptionInfo<bool> ScriptAuthorization;
				public static readonly OptionInfo<bool> ScriptIdentity;
				public static readonly OptionInfo<bool> ScriptCollation;
				public static readonly OptionInfo<bool> ScriptIndexes;
				public static readonly OptionInfo<bool> ScriptTriggers;
				public static readonly OptionInfo<bool> ScriptPrimaryKeys;
				public static readonly OptionInfo<bool> ScriptUniqueKeys;
				public static readonly OptionInfo<bool> ScriptCheckConstraints;
				public static readonly OptionInfo<bool> ScriptDefaultConstraints;
				public static readonly OptionInfo<bool> ScriptStatistics;
				public static readonly OptionInfo<bool> ScriptStatisticHistograms;
				public static readonly OptionInfo<bool> ScriptRoleMembers;
				public static readonly OptionInfo<bool> ScriptSequenceCurrentValue;

				static DDLScripting()
				{
					SchemaQualify = Options.Create(Options.Indexes.Model.DDLScripting.SchemaQualify, "SchemaQualify", CommonOptions.Model.DDLScripting.ms_group, CommonOptions.True);
					GenerateUseDatabase = Options.Create(Options.Indexes.Model.DDLScripting.GenerateUseDatabase, "GenerateUseDatabase", CommonOptions.Model.DDLScripting.ms_group, CommonOptions.True);
					ScriptAuthorization = Options.Create(Options.Indexes.Model.DDLScripting.ScriptAuthorization, "ScriptAuthorization", CommonOptions.Model.DDLScripting.ms_group, CommonOptions.True);
					ScriptIdentity = Options.Create(Options.Indexes.Model.DDLScripting.ScriptIdentity, "ScriptIdentity", CommonOptions.Model.DDLScripting.ms_group, CommonOptions.True);
					ScriptRoleMembers = Options.Create(Options.Indexes.Model.DDLScripting.ScriptRoleMembers, "ScriptRoleMembers", CommonOptions.Model.DDLScripting.ms_group, CommonOptions.True);


					ScriptPermissions = Options.Create<bool>(Options.Indexes.Model.DDLScripting.ScriptPermissions, "ScriptPermissions", CommonOptions.Model.DDLScripting.ms_group);
					ScriptExtendedProperties = Options.Create<bool>(Options.Indexes.Model.DDLScripting.ScriptExtendedProperties, "ScriptExtendedProperties", CommonOptions.Model.DDLScripting.ms_group);
					ScriptBindings = Options.Create<bool>(Options.Indexes.Model.DDLScripting.ScriptBindings, "ScriptBindings", CommonOptions.Model.DDLScripting.ms_group);
					ScriptCollation = Options.Create<bool>(Options.Indexes.Model.DDLScripting.ScriptCollation, "ScriptCollation", CommonOptions.Model.DDLScripting.ms_group);
					ScriptIndexes = Options.Create<bool>(Options.Indexes.Model.DDLScripting.ScriptIndexes, "ScriptIndexes", CommonOptions.Model.DDLScripting.ms_group);
					ScriptTriggers = Options.Create<bool>(Options.Indexes.Model.DDLScripting.ScriptTriggers, "ScriptTriggers", CommonOptions.Model.DDLScripting.ms_group);
					ScriptPrimaryKeys = Options.Create<bool>(Options.Indexes.Model.DDLScripting.ScriptPrimaryKeys, "ScriptPrimaryKeys", CommonOptions.Model.DDLScripting.ms_group);
					ScriptUniqueKeys = Options.Create<bool>(Options.Indexes.Model.DDLScripting.ScriptUniqueKeys, "ScriptUniqueKeys", CommonOptions.Model.DDLScripting.ms_group);
					ScriptCheckConstraints = Options.Create<bool>(Options.Indexes.Model.DDLScripting.ScriptCheckConstraints, "ScriptCheckConstraints", CommonOptions.Model.DDLScripting.ms_group);
					ScriptDefaultConstraints = Options.Create<bool>(Options.Indexes.Model.DDLScripting.ScriptDefaultConstraints, "ScriptDefaultConstraints", CommonOptions.Model.DDLScripting.ms_group);
					ScriptStatistics = Options.Create<bool>(Options.Indexes.Model.DDLScripting.ScriptStatistics, "ScriptStatistics", CommonOptions.Model.DDLScripting.ms_group);
					ScriptStatisticHistograms = Options.Create<bool>(Options.Indexes.Model.DDLScripting.ScriptStatisticHistograms, "ScriptStatisticHistograms", CommonOptions.Model.DDLScripting.ms_group);
					ScriptSequenceCurrentValue = Options.Create(Options.Indexes.Model.DDLScripting.ScriptSequenceCurrentValue, "ScriptSequenceCurrentValue", CommonOptions.Model.DDLScripting.ms_group, CommonOptions.False);
					Options.Dictionary.SuspendAliases--;
				}

				internal static void Initialize() {}
			
				protected DDLScripting() {}
			}

			public abstract class Adaptation
			{
				private static readonly OptionGroupInfo ms_group;

				public static readonly OptionInfo<bool> UseBaseTypes;
				public static readonly OptionInfo<bool> ConvertRuleBindingToCheckConstraint;
				public static readonly OptionInfo<bool> ConvertDefaultBindingToDefaultConstraint;
				public static readonly OptionInfo<bool> CreateObjectMessages;
				public static readonly OptionInfo<bool> UnbindRuleFromUDDT;
				public static readonly OptionInfo<bool> UnbindDefaultFromUDDT;
				public static readonly OptionInfo<bool> UnbindXmlCollectionFromColumn;
				public static readonly OptionInfo<bool> ClearTableFromFilestream;
				public static readonly OptionInfo<bool> ReplaceSparseColumnToSimple;
				public static readonly OptionInfo<bool> RemoveXmlIndexes;
				public static readonly OptionInfo<bool> RemoveSpatialIndexes;
				public static readonly OptionInfo<bool> RemoveCLRDMLTrigers;
				public static readonly OptionInfo<bool> ConvertDatabasePrincipalToWithoutLogin;
				public static readonly OptionInfo<bool> ConvertWindowsPrincipalToWithoutLogin;

				static Adaptation()
				{
					ms_group = OptionGroups.Model.Adaptation;
					CreateObjectMessages = Options.Create(Options.Indexes.Model.Adaptation.CreateObjectMessages, "CreateObjectMessages", ms_group, CommonOptions.True);

					UseBaseTypes = Options.Create<bool>(Options.Indexes.Model.Adaptation.UseBaseTypes, "UseBaseTypes", ms_group, CommonOptions.False);
					ConvertRuleBindingToCheckConstraint = Options.Create<bool>(Options.Indexes.Model.Adaptation.ConvertRuleBindingToCheckConstraint, "ConvertRuleBindingToCheckConstraint", ms_group, CommonOptions.False);
					ConvertDefaultBindingToDefaultConstraint = Options.Create<bool>(Options.Indexes.Model.Adaptation.ConvertDefaultBindingToDefaultConstraint, "ConvertDefaultBindingToDefaultConstraint", ms_group, CommonOptions.False);
					UnbindRuleFromUDDT = Options.Create<bool>(Options.Indexes.Model.Adaptation.UnbindRuleFromUDDT, "UnbindRuleFromUDDT", ms_group, CommonOptions.False);
					UnbindDefaultFromUDDT = Options.Create<bool>(Options.Indexes.Model.Adaptation.UnbindDefaultFromUDDT, "UnbindDefaultFromUDDT", ms_group, CommonOptions.False);
					UnbindXmlCollectionFromColumn = Options.Create<bool>(Options.Indexes.Model.Adaptation.UnbindXmlCollectionFromColumn, "UnbindXmlCollectionFromColumn", ms_group, CommonOptions.False);
					ClearTableFromFilestream = Options.Create<bool>(Options.Indexes.Model.Adaptation.ClearTableFromFilestream, "ClearTableFromFilestream", ms_group, CommonOptions.False);
					ReplaceSparseColumnToSimple = Options.Create<bool>(Options.Indexes.Model.Adaptation.ReplaceSparseColumnToSimple, "ReplaceSparseColumnToSimple", ms_group, CommonOptions.False);
					RemoveXmlIndexes = Options.Create<bool>(Options.Indexes.Model.Adaptation.RemoveXmlIndexes, "RemoveXmlIndexes", ms_group, CommonOptions.False);
					RemoveSpatialIndexes = Options.Create<bool>(Options.Indexes.Model.Adaptation.RemoveSpatialIndexes, "RemoveSpatialIndexes", ms_group, CommonOptions.False);
					RemoveCLRDMLTrigers = Options.Create<bool>(Options.Indexes.Model.Adaptation.RemoveCLRDMLTrigers, "RemoveCLRDMLTrigers", ms_group, CommonOptions.False);
					ConvertDatabasePrincipalToWithoutLogin = Options.Create<bool>(Options.Indexes.Model.Adaptation.ConvertDatabasePrincipalToWithoutLogin, "ConvertDatabasePrincipalToWithoutLogin", ms_group, CommonOptions.False);
					ConvertWindowsPrincipalToWithoutLogin = Options.Create<bool>(Options.Indexes.Model.Adaptation.ConvertWindowsPrincipalToWithoutLogin, "ConvertWindowsPrincipalToWithoutLogin", ms_group, CommonOptions.False);
					Options.Dictionary.SuspendAliases--;
				}
				internal static void Initialize() {}
			
				protected Adaptation() {}
			}
		}

		public abstract class Script : CommonOptions.Script
		{
			protected Script() {}
			public abstract class ObjectToAction : CommonOptions.Script.ObjectToAction
			{
				public static readonly OptionInfo<bool> ShortPartitionDataCompressionScripting;
				public static readonly OptionInfo<bool> AddUseDatabase;
				public static readonly OptionInfo<string> UseDatabaseName;
				public static readonly OptionInfo<bool> SchemaQualify;
				public static readonly OptionInfo<bool> ScriptStatisticHistograms;
				static ObjectToAction()
				{
					SchemaQualify = Options.Create(Options.Indexes.Script.ObjectToAction.SchemaQualify, "SchemaQualify", CommonOptions.Script.ObjectToAction.ms_group, CommonOptions.True);
					ShortPartitionDataCompressionScripting = Options.Create<bool>(Options.Indexes.Script.ObjectToAction.ShortPartitionDataCompressionScripting, "ShortPartitionDataCompressionScripting", CommonOptions.Script.ObjectToAction.ms_group);
					AddUseDatabase = Options.Create<bool>(Options.Indexes.Script.ObjectToAction.AddUseDatabase, "AddUseDatabase", CommonOptions.Script.ObjectToAction.ms_group);
					UseDatabaseName = Options.Create(Options.Indexes.Script.ObjectToAction.UseDatabaseName, "UseDatabaseName", CommonOptions.Script.ObjectToAction.ms_group);
					ScriptStatisticHistograms = Options.Create<bool>(Options.Indexes.Script.ObjectToAction.ScriptStatisticHistograms, "ScriptStatisticHistograms", CommonOptions.Script.ObjectToAction.ms_group);
					Options.Dictionary.SuspendAliases--;
				}
				internal static void Initialize() { }

				protected ObjectToAction() {}
			}
		}

		public abstract class CommonOperations : CommonOptions.CommonOperations
		{
			protected CommonOperations() {}
			public abstract class RecreateSchema : CommonOptions.CommonOperations.RecreateSchema
			{
				public static readonly OptionInfo<string> Collation;
				public static readonly OptionInfo<Interfaces.Enums.DatabaseContainment> Containment;
				static RecreateSchema()
				{
					Collation = Options.Create(Options.Indexes.CommonOperations.RecreateSchema.Collation, "Collation", CommonOptions.CommonOperations.RecreateSchema.ms_group);
					Containment = Options.Create(Options.Indexes.CommonOperations.RecreateSchema.Containment, "Containment", CommonOptions.CommonOperations.RecreateSchema.ms_group, platform => Enums.DatabaseContainment.Full);
					Options.Dictionary.SuspendAliases--;
				}
				internal static void Initialize() {}
			
				protected RecreateSchema() {}
			}
		}
		//</auto-generated>
		#endregion
	}
}
