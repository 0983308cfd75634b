/*
 * Maps snapshot reload parameter numbers to MSSQL option-name resource strings and falls back to
 * the common localizer for any value not handled here. GetLocalizedItem casts the incoming int to
 * SnapshotReloadParams and returns one Names resource per matched member. The cases are grouped by
 * area: snapshot header, default instance, model load, compare, sync, DDL scripting, adaptation,
 * script-to-action, and extra snapshot load.
 */
using Quest.Schema.Common.Interfaces.Localization.Localizers.Options;
using NamesMSSQL = Quest.Schema.MSSQL.Interfaces.Localization.Resources.Options.Names;

namespace Quest.Schema.MSSQL.Interfaces.Localization.Localizers.Options
{
  public sealed class OptionResNameLocalizerMSSQL : OptionResNameLocalizer
  {
    /// <summary>
    /// The base lookup is reached only through the default branch, so every member listed here
    /// takes precedence over what the base would return for the same value.
    /// </summary>
    protected override string GetLocalizedItem(int value)
    {
      // The cast from int never fails. A number that matches no listed member, whether or not it
      // is a defined enum value, reaches the default branch unchanged.
      switch ((Schema.Common.Interfaces.Snapshot.SnapshotReloadParams)value)
      {
        // Server header entries map to Snapshot_Header_* resources. A SnapshotReloadParams member
        // added without a case in the matching group here falls through to the base localizer.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SERVER_NAME: return NamesMSSQL.Snapshot_Header_Server;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SERVER_VERSION: return NamesMSSQL.Snapshot_Header_ServerVersion;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SERVER_EDITION: return NamesMSSQL.Snapshot_Header_ServerEdition;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SERVER_COLLATION: return NamesMSSQL.Snapshot_Header_ServerCollation;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SERVER_DEFAULT_INDEX_FILLFACTOR: return NamesMSSQL.Snapshot_Header_DefaultFillFactor;
        // SERVER_NAME and DATABASE_NAME map to Snapshot_Header_Server and
        // Snapshot_Header_Database, whose names have no Name suffix.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.DATABASE_NAME: return NamesMSSQL.Snapshot_Header_Database;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.DATABASE_CONTAINMENT: return NamesMSSQL.Snapshot_Header_DatabaseContainment;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.DATABASE_COMPATIBILITY_LEVEL: return NamesMSSQL.Snapshot_Header_DatabaseCompatibilityLevel;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.DATABASE_COLLATION: return NamesMSSQL.Snapshot_Header_DatabaseCollation;

        // The federation member maps to Snapshot_Header_FederationMember; the DATABASE_ part of
        // the enum name does not appear in the resource name.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.DATABASE_FEDERATION_MEMBER: return NamesMSSQL.Snapshot_Header_FederationMember;

        // Default-instance resource names keep a Name suffix, unlike the header group; for
        // example, DEFAULT_INSTANCE_SERVER_NAME maps to Snapshot_DefaultInstance_ServerName. The
        // compatibility resource is DatabaseCompatibility, while the header group uses
        // DatabaseCompatibilityLevel.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.DEFAULT_INSTANCE_SERVER_VERSION: return NamesMSSQL.Snapshot_DefaultInstance_ServerVersion;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.DEFAULT_INSTANCE_SERVER_EDITION: return NamesMSSQL.Snapshot_DefaultInstance_ServerEdition;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.DEFAULT_INSTANCE_DATABASE_COMPATIBILITY: return NamesMSSQL.Snapshot_DefaultInstance_DatabaseCompatibility;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.DEFAULT_INSTANCE_SERVER_COLLATION: return NamesMSSQL.Snapshot_DefaultInstance_ServerCollation;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.DEFAULT_INSTANCE_DATABASE_COLLATION: return NamesMSSQL.Snapshot_DefaultInstance_DatabaseCollation;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.DEFAULT_INSTANCE_SERVER_NAME: return NamesMSSQL.Snapshot_DefaultInstance_ServerName;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.DEFAULT_INSTANCE_DATABASE_NAME: return NamesMSSQL.Snapshot_DefaultInstance_DatabaseName;

        // This is the only case in the switch that uses a Snapshot_Load_ resource; the later load
        // entries use Snapshot_LoadExtra_.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SNAPSHOT_RECONFIGURE_QUERY_RESOURCE_COST: return NamesMSSQL.Snapshot_Load_ReconfigureQueryResourceCost;

        // Model load resource names are longer than their enum names; for example,
        // MODEL_LOAD_EMPTY_FK_REF_COLS maps to Model_Load_EmptyForeignKeyReferencedColumns. Each
        // case must therefore name its resource explicitly.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_LOAD_LOAD_DEPEND_TYPE: return NamesMSSQL.Model_Load_LoadDependType;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_LOAD_IGNORE_PERMISSIONS: return NamesMSSQL.Model_Load_IgnorePermissions;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_LOAD_IGNORE_EXT_PROPS: return NamesMSSQL.Model_Load_IgnoreExtendedProperties;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_LOAD_IGNORE_STATISTICS: return NamesMSSQL.Model_Load_IgnoreStatistics;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_LOAD_IGNORE_PARTITIONS: return NamesMSSQL.Model_Load_IgnorePartitions;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_LOAD_EMPTY_FK_REF_COLS: return NamesMSSQL.Model_Load_EmptyForeignKeyReferencedColumns;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_LOAD_CHECK_FK_COLS: return NamesMSSQL.Model_Load_CheckForeignKeysColumns;

        // Compare resource names cannot always be derived from the enum name.
        // MODEL_COMP_IGNORE_SYSTEM_NAMES maps to IgnoreSystemConstraintNames, and
        // MODEL_COMP_IGNORE_IDENTITY_SEEDS maps to IgnoreIdentitySeedIncrement.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_SYSTEM_NAMES: return NamesMSSQL.Model_Compare_IgnoreSystemConstraintNames;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_USER_SECURITY: return NamesMSSQL.Model_Compare_IgnoreUserSecurityMapping;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_FILL_FACTOR: return NamesMSSQL.Model_Compare_IgnoreFillFactor;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_COLLATION: return NamesMSSQL.Model_Compare_IgnoreCollation;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_COLUMN_ORDER: return NamesMSSQL.Model_Compare_IgnoreColumnOrder;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_IDENTITY_SEEDS: return NamesMSSQL.Model_Compare_IgnoreIdentitySeedIncrement;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_AQN: return NamesMSSQL.Model_Compare_IgnoreAnsiNullsAndQuotedId;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_COMMENTS: return NamesMSSQL.Model_Compare_IgnoreCommentsAndWhitespaces;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_PERMISSIONS: return NamesMSSQL.Model_Compare_IgnorePermissions;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_EXT_PROPS: return NamesMSSQL.Model_Compare_IgnoreExtendedProperties;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_STATISTICS: return NamesMSSQL.Model_Compare_IgnoreStatistics;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_PARTITIONS: return NamesMSSQL.Model_Compare_IgnorePartitions;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_DATASPACES: return NamesMSSQL.Model_Compare_IgnoreDataspaces;
        // Sequence current value has separate compare and DDL scripting members, each with its own
        // resource; MODEL_DDL_SCRIPT_SEQUENCE_CURRENT_VALUE appears further down.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_COMP_IGNORE_SEQUENCE_CURRENT_VALUE: return NamesMSSQL.Model_Compare_IgnoreSequenceCurrentValue;

        // The sync exclude members for collation, permissions and extended properties are distinct
        // from the compare and load members with similar names, and each resolves to its own
        // Model_Sync_* resource.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_SYNC_ADD_SET_SESSION_OPTS: return NamesMSSQL.Model_Sync_AddSetSessionOptions;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_SYNC_ADD_TRAN_ERROR_CHECKS: return NamesMSSQL.Model_Sync_AddTransactionAndErrorChecks;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_SYNC_NULL_TO_NOT_NULL_STRATEGY: return NamesMSSQL.Model_Sync_NullToNotNullValueStrategy;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_SYNC_ALLOW_CREATE_SECURITY_OBJECTS: return NamesMSSQL.Model_Sync_AllowCreateSecurityObjects;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_SYNC_ALLOW_STUB_ENCRYPTED_OBJECTS: return NamesMSSQL.Model_Sync_AllowStubEncryptedObjects;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_SYNC_IGNORE_LOSING_DATA: return NamesMSSQL.Model_Sync_IgnoreLosingData;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_SYNC_EXCLUDE_COLLATION: return NamesMSSQL.Model_Sync_ExcludeCollation;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_SYNC_EXCLUDE_PERMISSIONS: return NamesMSSQL.Model_Sync_ExcludePermissions;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_SYNC_EXCLUDE_EXT_PROPS: return NamesMSSQL.Model_Sync_ExcludeExtendedProperties;

        // Among the Model_DDLScripting_* cases, only MODEL_DDL_SCHEMA_QUALIFY and
        // MODEL_DDL_GEN_USE_DATABASE map to resource names that do not start with Script.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCHEMA_QUALIFY: return NamesMSSQL.Model_DDLScripting_SchemaQualify;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_GEN_USE_DATABASE: return NamesMSSQL.Model_DDLScripting_GenerateUseDatabase;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_AUTHORIZATION: return NamesMSSQL.Model_DDLScripting_ScriptAuthorization;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_IDENTITY: return NamesMSSQL.Model_DDLScripting_ScriptIdentity;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_ROLE_MEMBERS: return NamesMSSQL.Model_DDLScripting_ScriptRoleMembers;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_PERMISSIONS: return NamesMSSQL.Model_DDLScripting_ScriptPermissions;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_EXT_PROPS: return NamesMSSQL.Model_DDLScripting_ScriptExtendedProperties;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_BINDINGS: return NamesMSSQL.Model_DDLScripting_ScriptBindings;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_COLLATION: return NamesMSSQL.Model_DDLScripting_ScriptCollation;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_INDEXES: return NamesMSSQL.Model_DDLScripting_ScriptIndexes;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_TRIGGERS: return NamesMSSQL.Model_DDLScripting_ScriptTriggers;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_PRIMARY_KEYS: return NamesMSSQL.Model_DDLScripting_ScriptPrimaryKeys;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_UNIQUE_KEYS: return NamesMSSQL.Model_DDLScripting_ScriptUniqueKeys;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_CHECK_CONSTRAINTS: return NamesMSSQL.Model_DDLScripting_ScriptCheckConstraints;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_DEFAULT_CONSTRAINTS: return NamesMSSQL.Model_DDLScripting_ScriptDefaultConstraints;
        // Statistic histograms have two members: this one and SCRIPT_TO_ACT_STATISTIC_HISTOGRAMS
        // below. They map to distinct resources in the DDLScripting and ObjectToAction groups.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_STATISTICS: return NamesMSSQL.Model_DDLScripting_ScriptStatistics;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_STATISTIC_HISTOGRAMS: return NamesMSSQL.Model_DDLScripting_ScriptStatisticHistograms;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_DDL_SCRIPT_SEQUENCE_CURRENT_VALUE: return NamesMSSQL.Model_DDLScripting_ScriptSequenceCurrentValue;

        // The adaptation cases map to Model_Adaptation_* resources in two blocks separated by a
        // blank line. The split has no effect on lookup, because each case is matched on its own.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_USE_BASE_TYPES: return NamesMSSQL.Model_Adaptation_UseBaseTypes;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_CONVERT_RULE_BINDING: return NamesMSSQL.Model_Adaptation_ConvertRuleBindingToCheckConstraint;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_CONVERT_DEFAULT_BINDING: return NamesMSSQL.Model_Adaptation_ConvertDefaultBindingToDefaultConstraint;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_CREATE_OBJECT_MESSAGES: return NamesMSSQL.Model_Adaptation_CreateObjectMessages;

        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_UNBIND_RULE_FROM_UDDT: return NamesMSSQL.Model_Adaptation_UnbindRuleFromUDDT;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_UNBIND_DEFAULT_FROM_UDDT: return NamesMSSQL.Model_Adaptation_UnbindDefaultFromUDDT;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_UNBIND_XML_COLL_FROM_COL: return NamesMSSQL.Model_Adaptation_UnbindXmlCollectionFromColumn;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_CLEAR_TAB_FROM_FILE_STREAM: return NamesMSSQL.Model_Adaptation_ClearTableFromFilestream;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_REPLACE_SPARSE_COL_TO_SIMPLE: return NamesMSSQL.Model_Adaptation_ReplaceSparseColumnToSimple;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_REMOVE_XML_INDICES: return NamesMSSQL.Model_Adaptation_RemoveXmlIndexes;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_REMOVE_SPATIAL_INDICES: return NamesMSSQL.Model_Adaptation_RemoveSpatialIndexes;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_REMOVE_CLR_DML_TRIGERS: return NamesMSSQL.Model_Adaptation_RemoveCLRDMLTrigers;
        // The two WITHOUT_LOGIN conversions are separate members with separate Database and
        // Windows resources.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_CONVERT_DATABASE_PRINCIPAL_TO_WITHOUT_LOGIN: return NamesMSSQL.Model_Adaptation_ConvertDatabasePrincipalToWithoutLogin;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.MODEL_ADAPT_CONVERT_WINDOWS_PRINCIPAL_TO_WITHOUT_LOGIN: return NamesMSSQL.Model_Adaptation_ConvertWindowsPrincipalToWithoutLogin;

        // SCRIPT_TO_ACT_SHORT_PART_LAYOUT resolves to
        // Script_ObjectToAction_ShortPartitionDataCompressionScripting, a name that cannot be
        // derived from the enum member.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SCRIPT_TO_ACT_SCHEMA_QUALIFY: return NamesMSSQL.Script_ObjectToAction_SchemaQualify;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SCRIPT_TO_ACT_SHORT_PART_LAYOUT: return NamesMSSQL.Script_ObjectToAction_ShortPartitionDataCompressionScripting;
        // ADD_USE_DATABASE and USE_DATABASE_NAME are separate entries. They parallel
        // MODEL_DDL_GEN_USE_DATABASE in the DDL group but use their own ObjectToAction resources.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SCRIPT_TO_ACT_ADD_USE_DATABASE: return NamesMSSQL.Script_ObjectToAction_AddUseDatabase;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SCRIPT_TO_ACT_USE_DATABASE_NAME: return NamesMSSQL.Script_ObjectToAction_UseDatabaseName;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SCRIPT_TO_ACT_STATISTIC_HISTOGRAMS: return NamesMSSQL.Script_ObjectToAction_ScriptStatisticHistograms;

        // The COMPATIBLE enum members map to resources spelled Compatibility, such as
        // Snapshot_LoadExtra_CompatibilityDatabaseName.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SNAPSHOT_LOAD_COMPATIBLE_DATABASE_NAME: return NamesMSSQL.Snapshot_LoadExtra_CompatibilityDatabaseName;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SNAPSHOT_LOAD_COMPATIBLE_SERVER_NAME: return NamesMSSQL.Snapshot_LoadExtra_CompatibilityServerName;

        // The load-time exclusions for database certificates and asymmetric keys also use
        // Snapshot_LoadExtra_ resources.
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SNAPSHOT_LOAD_EXCLUDE_DATABASE_CERTIFICATES: return NamesMSSQL.Snapshot_LoadExtra_ExcludeDatabaseCertificates;
        case Schema.Common.Interfaces.Snapshot.SnapshotReloadParams.SNAPSHOT_LOAD_EXCLUDE_DATABASE_ASYMMETRIC_KEYS: return NamesMSSQL.Snapshot_LoadExtra_ExcludeDatabaseAsymmetricKeys;

        // Any value not matched above, including a SnapshotReloadParams member with no case here,
        // is passed unchanged to the base localizer, and the base decides what to return for
        // values it also does not know.
        default: return base.GetLocalizedItem(value);
      }
    }
  }
}
