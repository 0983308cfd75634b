/*
 * Maps MSSQL-specific option indexes to description text taken from
 * Resources.Options.Descriptions, with anything it does not recognise handed to the shared
 * localizer it derives from. Its one override takes an int option index and compares it against
 * the constants grouped under the OptionIndexes alias: snapshot header, default and load settings,
 * then model load, compare, sync, DDL scripting and adaptation settings, then script and snapshot
 * load-extra settings. A matching index returns the resource property paired with it. Any other
 * index falls through to the inherited GetLocalizedItem. No state is kept, so each call depends
 * only on its argument.
 */
using Quest.Schema.Common.Interfaces.Localization.Localizers.Options;
using OptionIndexes = Quest.Schema.MSSQL.Interfaces.Options.Indexes;

namespace Quest.Schema.MSSQL.Interfaces.Localization.Localizers.Options
{
    /// <summary>
    /// Sealed, so this mapping is the final layer. Options common to every platform are left to the
    /// base class, and this class adds only the MSSQL entries.
    /// </summary>
    public sealed class OptionDescriptionResNameLocalizerMSSQL : OptionDescriptionResNameLocalizer
    {
        /// <summary>
        /// Returns the resource value paired with the given index, or whatever the base
        /// implementation returns for that index. Because the method is protected, only code inside
        /// the class hierarchy can call it directly.
        /// </summary>
        protected override string GetLocalizedItem(int value)
        {
            // C# rejects two case labels with the same value, so every constant listed here must
            // differ from all the others, even ones in different groups. Order does not affect
            // which case matches; the regions only group the entries for reading.
            switch (value)
            {
                #region Snapshot Start

                // Snapshot header entries cover server identity and settings first, then
                // database-level details, each returning the Snapshot_Header_ resource of the same
                // name.
                case OptionIndexes.Snapshot.Header.Server:
                    return Resources.Options.Descriptions.Snapshot_Header_Server;
                case OptionIndexes.Snapshot.Header.ServerVersion:
                    return Resources.Options.Descriptions.Snapshot_Header_ServerVersion; //MSSQL
                case OptionIndexes.Snapshot.Header.ServerEdition:
                    return Resources.Options.Descriptions.Snapshot_Header_ServerEdition; //MSSQL
                case OptionIndexes.Snapshot.Header.ServerCollation:
                    return Resources.Options.Descriptions.Snapshot_Header_ServerCollation; //MSSQL
				// Default fill factor is grouped with the server-level header values, ahead of the
				// database entries that follow.
				case OptionIndexes.Snapshot.Header.DefaultFillFactor:
					return Resources.Options.Descriptions.Snapshot_Header_DefaultFillFactor; //MSSQL
                // From here the header entries describe the database rather than the server: its
                // name, compatibility level, collation and containment.
                case OptionIndexes.Snapshot.Header.Database:
                    return Resources.Options.Descriptions.Snapshot_Header_Database;         //MSSQL
                case OptionIndexes.Snapshot.Header.DatabaseCompatibilityLevel:
                    return Resources.Options.Descriptions.Snapshot_Header_DatabaseCompatibilityLevel;     //MSSQL
                case OptionIndexes.Snapshot.Header.DatabaseCollation:
                    return Resources.Options.Descriptions.Snapshot_Header_DatabaseCollation;             //MSSQL
                case OptionIndexes.Snapshot.Header.DatabaseContainment:
                    return Resources.Options.Descriptions.Snapshot_Header_DatabaseContainment;            //MSSQL
				// This header entry has no MSSQL tag like its neighbours, but it is matched and
				// returned in exactly the same way.
				case OptionIndexes.Snapshot.Header.FederationMember:
					return Resources.Options.Descriptions.Snapshot_Header_FederationMember;

				// Indexes in the Snapshot.Default group map to resources named with a
				// DefaultInstance prefix, so the index group name and the resource name differ
				// here. Searching for one by the other's name will not find it.
				case OptionIndexes.Snapshot.Default.ServerVersion:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_ServerVersion;   //MSSQL
                case OptionIndexes.Snapshot.Default.ServerEdition:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_ServerEdition;   //MSSQL
                // The index name ends in DatabaseCompatibility, unlike the header's
                // DatabaseCompatibilityLevel. Both must stay separate constants, or the switch
                // will not compile.
                case OptionIndexes.Snapshot.Default.DatabaseCompatibility:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_DatabaseCompatibility;   //MSSQL
                case OptionIndexes.Snapshot.Default.ServerCollation:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_ServerCollation;   // MSSQL
                case OptionIndexes.Snapshot.Default.DatabaseCollation:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_DatabaseCollation; //MSSQL
                case OptionIndexes.Snapshot.Default.ServerName:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_ServerName;   //MSSQL
                case OptionIndexes.Snapshot.Default.DatabaseName:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_DatabaseName;     //MSSQL
                // The only Snapshot.Load entry in this class. It sits in the snapshot region, away
                // from the load-extra entries near the end.
                case OptionIndexes.Snapshot.Load.ReconfigureQueryResourceCost:
                    return Resources.Options.Descriptions.Snapshot_Load_ReconfigureQueryResourceCost;     //MSSQL

                #endregion

                #region Model Start

                // Model load options control what is read into the model. Some names, such as
                // IgnorePermissions, also appear under Model.Compare, yet each group has its own
                // constant and its own resource.
                case OptionIndexes.Model.Load.LoadDependType:
                    return Resources.Options.Descriptions.Model_Load_LoadDependType; //MSSQL
                case OptionIndexes.Model.Load.IgnorePermissions:
                    return Resources.Options.Descriptions.Model_Load_IgnorePermissions; //MSSQL
                case OptionIndexes.Model.Load.IgnoreExtendedProperties:
                    return Resources.Options.Descriptions.Model_Load_IgnoreExtendedProperties; //MSSQL
                case OptionIndexes.Model.Load.IgnoreStatistics:
                    return Resources.Options.Descriptions.Model_Load_IgnoreStatistics; //MSSQL
                case OptionIndexes.Model.Load.IgnorePartitions:
                    return Resources.Options.Descriptions.Model_Load_IgnorePartitions; //MSSQL
                // Both foreign-key load entries map one to one onto resources with the same
                // suffix.
                case OptionIndexes.Model.Load.EmptyForeignKeyReferencedColumns:
                    return Resources.Options.Descriptions.Model_Load_EmptyForeignKeyReferencedColumns; //MSSQL
                case OptionIndexes.Model.Load.CheckForeignKeysColumns:
                    return Resources.Options.Descriptions.Model_Load_CheckForeignKeysColumns; //MSSQL

                // Model compare options, each returning the Model_Compare_ resource with the same
                // suffix as its index name.
                case OptionIndexes.Model.Compare.IgnoreSystemConstraintNames:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreSystemConstraintNames; //MSSQL
                case OptionIndexes.Model.Compare.IgnoreUserSecurityMapping:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreUserSecurityMapping; //MSSQL
                case OptionIndexes.Model.Compare.IgnoreFillFactor:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreFillFactor; //MSSQL
                case OptionIndexes.Model.Compare.IgnoreCollation:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreCollation; //MSSQL
                case OptionIndexes.Model.Compare.IgnoreColumnOrder:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreColumnOrder; //MSSQL
                case OptionIndexes.Model.Compare.IgnoreIdentitySeedIncrement:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreIdentitySeedIncrement; //MSSQL
                case OptionIndexes.Model.Compare.IgnoreAnsiNullsAndQuotedId:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreAnsiNullsAndQuotedId; //MSSQL
                case OptionIndexes.Model.Compare.IgnoreCommentsAndWhitespaces:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreCommentsAndWhitespaces; //MSSQL
                // Same option name as Model.Load.IgnorePermissions but a different constant.
                // Changing one of them to equal the other would make the switch fail to compile.
                case OptionIndexes.Model.Compare.IgnorePermissions:
                    return Resources.Options.Descriptions.Model_Compare_IgnorePermissions; //MSSQL
                case OptionIndexes.Model.Compare.IgnoreExtendedProperties:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreExtendedProperties; //MSSQL
                case OptionIndexes.Model.Compare.IgnoreStatistics:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreStatistics; //MSSQL
                case OptionIndexes.Model.Compare.IgnorePartitions:
                    return Resources.Options.Descriptions.Model_Compare_IgnorePartitions; //MSSQL
                case OptionIndexes.Model.Compare.IgnoreDataspaces:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreDataspaces; //MSSQL
                // Last compare entry. ScriptSequenceCurrentValue in the DDL scripting group below
                // is a separate index with its own description.
                case OptionIndexes.Model.Compare.IgnoreSequenceCurrentValue:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreSequenceCurrentValue; //MSSQL

                // Model sync options, each mapped to the Model_Sync_ resource of the same name.
                case OptionIndexes.Model.Sync.AddSetSessionOptions:
                    return Resources.Options.Descriptions.Model_Sync_AddSetSessionOptions; //MSSQL
                case OptionIndexes.Model.Sync.AddTransactionAndErrorChecks:
                    return Resources.Options.Descriptions.Model_Sync_AddTransactionAndErrorChecks; //MSSQL
                // The index name says strategy rather than a yes or no setting, but the lookup
                // treats it like every other entry and returns only its description.
                case OptionIndexes.Model.Sync.NullToNotNullValueStrategy:
                    return Resources.Options.Descriptions.Model_Sync_NullToNotNullValueStrategy; //MSSQL
                case OptionIndexes.Model.Sync.AllowCreateSecurityObjects:
                    return Resources.Options.Descriptions.Model_Sync_AllowCreateSecurityObjects; //MSSQL
                case OptionIndexes.Model.Sync.AllowStubEncryptedObjects:
                    return Resources.Options.Descriptions.Model_Sync_AllowStubEncryptedObjects; //MSSQL
                case OptionIndexes.Model.Sync.IgnoreLosingData:
                    return Resources.Options.Descriptions.Model_Sync_IgnoreLosingData; //MSSQL
                // The three Exclude entries mirror names found in other groups, yet each still has
                // its own constant and resource.
                case OptionIndexes.Model.Sync.ExcludeCollation:
                    return Resources.Options.Descriptions.Model_Sync_ExcludeCollation; //MSSQL
                case OptionIndexes.Model.Sync.ExcludePermissions:
                    return Resources.Options.Descriptions.Model_Sync_ExcludePermissions; //MSSQL
                case OptionIndexes.Model.Sync.ExcludeExtendedProperties:
                    return Resources.Options.Descriptions.Model_Sync_ExcludeExtendedProperties; //MSSQL

                // DDL scripting options. SchemaQualify and ScriptStatisticHistograms also exist
                // under Script.ObjectToAction, and the two groups return different resources,
                // Model_DDLScripting_ here and Script_ObjectToAction_ there.
                case OptionIndexes.Model.DDLScripting.SchemaQualify:
                    return Resources.Options.Descriptions.Model_DDLScripting_SchemaQualify; //MSSQL
                case OptionIndexes.Model.DDLScripting.GenerateUseDatabase:
                    return Resources.Options.Descriptions.Model_DDLScripting_GenerateUseDatabase; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptAuthorization:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptAuthorization; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptIdentity:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptIdentity; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptRoleMembers:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptRoleMembers; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptPermissions:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptPermissions; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptExtendedProperties:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptExtendedProperties; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptBindings:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptBindings; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptCollation:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptCollation; //MSSQL
                // The object-kind entries from indexes through default constraints each return a
                // resource named after the same kind.
                case OptionIndexes.Model.DDLScripting.ScriptIndexes:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptIndexes; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptTriggers:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptTriggers; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptPrimaryKeys:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptPrimaryKeys; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptUniqueKeys:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptUniqueKeys; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptCheckConstraints:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptCheckConstraints; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptDefaultConstraints:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptDefaultConstraints; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptStatistics:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptStatistics; //MSSQL
                // Paired with Script.ObjectToAction.ScriptStatisticHistograms further down. The
                // two lookups are independent, so editing one resource leaves the other unchanged.
                case OptionIndexes.Model.DDLScripting.ScriptStatisticHistograms:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptStatisticHistograms; //MSSQL
                case OptionIndexes.Model.DDLScripting.ScriptSequenceCurrentValue:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptSequenceCurrentValue; //MSSQL

                // Model adaptation options. Each index returns the Model_Adaptation_ resource
                // whose suffix matches the index name letter for letter.
                case OptionIndexes.Model.Adaptation.UseBaseTypes:
                    return Resources.Options.Descriptions.Model_Adaptation_UseBaseTypes; //MSSQL
                case OptionIndexes.Model.Adaptation.ConvertRuleBindingToCheckConstraint:
                    return Resources.Options.Descriptions.Model_Adaptation_ConvertRuleBindingToCheckConstraint; //MSSQL
                case OptionIndexes.Model.Adaptation.ConvertDefaultBindingToDefaultConstraint:
                    return Resources.Options.Descriptions.Model_Adaptation_ConvertDefaultBindingToDefaultConstraint; //MSSQL
                case OptionIndexes.Model.Adaptation.CreateObjectMessages:
                    return Resources.Options.Descriptions.Model_Adaptation_CreateObjectMessages; //MSSQL
                // The unbind entries continue the same pattern, with the index suffix repeated in
                // the resource name.
                case OptionIndexes.Model.Adaptation.UnbindRuleFromUDDT:
                    return Resources.Options.Descriptions.Model_Adaptation_UnbindRuleFromUDDT; //MSSQL
                case OptionIndexes.Model.Adaptation.UnbindDefaultFromUDDT:
                    return Resources.Options.Descriptions.Model_Adaptation_UnbindDefaultFromUDDT; //MSSQL
                case OptionIndexes.Model.Adaptation.UnbindXmlCollectionFromColumn:
                    return Resources.Options.Descriptions.Model_Adaptation_UnbindXmlCollectionFromColumn; //MSSQL
                case OptionIndexes.Model.Adaptation.ClearTableFromFilestream:
                    return Resources.Options.Descriptions.Model_Adaptation_ClearTableFromFilestream; //MSSQL
                case OptionIndexes.Model.Adaptation.ReplaceSparseColumnToSimple:
                    return Resources.Options.Descriptions.Model_Adaptation_ReplaceSparseColumnToSimple; //MSSQL
                case OptionIndexes.Model.Adaptation.RemoveXmlIndexes:
                    return Resources.Options.Descriptions.Model_Adaptation_RemoveXmlIndexes; //MSSQL
                case OptionIndexes.Model.Adaptation.RemoveSpatialIndexes:
                    return Resources.Options.Descriptions.Model_Adaptation_RemoveSpatialIndexes; //MSSQL
                // The index and the resource share the same spelling, RemoveCLRDMLTrigers, so a
                // rename must change both, or the case will no longer compile.
                case OptionIndexes.Model.Adaptation.RemoveCLRDMLTrigers:
                    return Resources.Options.Descriptions.Model_Adaptation_RemoveCLRDMLTrigers; //MSSQL
                // The two principal-conversion entries end the adaptation group and the model
                // region.
                case OptionIndexes.Model.Adaptation.ConvertDatabasePrincipalToWithoutLogin:
                    return Resources.Options.Descriptions.Model_Adaptation_ConvertDatabasePrincipalToWithoutLogin; //MSSQL
                case OptionIndexes.Model.Adaptation.ConvertWindowsPrincipalToWithoutLogin:
                    return Resources.Options.Descriptions.Model_Adaptation_ConvertWindowsPrincipalToWithoutLogin; //MSSQL

                #endregion

                #region Script Start

                // Script object-to-action options. These share several names with the DDL
                // scripting group but are separate constants with their own resources.
                case OptionIndexes.Script.ObjectToAction.SchemaQualify:
                    return Resources.Options.Descriptions.Script_ObjectToAction_SchemaQualify; //MSSQL
                case OptionIndexes.Script.ObjectToAction.ShortPartitionDataCompressionScripting:
                    return Resources.Options.Descriptions.Script_ObjectToAction_ShortPartitionDataCompressionScripting; //MSSQL
                case OptionIndexes.Script.ObjectToAction.AddUseDatabase:
                    return Resources.Options.Descriptions.Script_ObjectToAction_AddUseDatabase; //MSSQL
                // UseDatabaseName sits next to AddUseDatabase, and each index returns a
                // description of its own.
                case OptionIndexes.Script.ObjectToAction.UseDatabaseName:
                    return Resources.Options.Descriptions.Script_ObjectToAction_UseDatabaseName; //MSSQL
                case OptionIndexes.Script.ObjectToAction.ScriptStatisticHistograms:
                    return Resources.Options.Descriptions.Script_ObjectToAction_ScriptStatisticHistograms; //MSSQL

                #endregion

                #region LoadExtra Start

                // Although placed after the script region, these indexes belong to
                // Snapshot.LoadExtra and return Snapshot_LoadExtra_ resources. Like the federation
                // entry, they have no MSSQL tag.
                case OptionIndexes.Snapshot.LoadExtra.CompatibilityDatabaseName:
                    return Resources.Options.Descriptions.Snapshot_LoadExtra_CompatibilityDatabaseName;
                case OptionIndexes.Snapshot.LoadExtra.CompatibilityServerName:
                    return Resources.Options.Descriptions.Snapshot_LoadExtra_CompatibilityServerName;
                // The two exclude entries cover database certificates and asymmetric keys, each
                // with its own resource.
                case OptionIndexes.Snapshot.LoadExtra.ExcludeDatabaseCertificates:
                    return Resources.Options.Descriptions.Snapshot_LoadExtra_ExcludeDatabaseCertificates;
                case OptionIndexes.Snapshot.LoadExtra.ExcludeDatabaseAsymmetricKeys:
                    return Resources.Options.Descriptions.Snapshot_LoadExtra_ExcludeDatabaseAsymmetricKeys;
                #endregion

                // Any index not listed above goes to the base implementation, including shared
                // option indexes, zero or negative values unless one of them equals a constant
                // here. For example, Model.Sync.IgnoreLosingData returns its resource directly and
                // never reaches this branch, while an unlisted index returns whatever the base
                // method gives.
                default:
                    return base.GetLocalizedItem(value);
            }
        }
    }
}
