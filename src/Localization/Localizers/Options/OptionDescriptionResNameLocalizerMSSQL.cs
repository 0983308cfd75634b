using Quest.Schema.Common.Interfaces.Localization.Localizers.Options;

namespace Quest.Schema.MSSQL.Interfaces.Localization.Localizers.Options
{
    /// <summary>
    /// Maps SQL Server option codes to their description resources; codes shared by every platform
    /// are left to the base localizer, so this class only has to list what differs for SQL Server.
    /// </summary>
    public sealed class OptionDescriptionResNameLocalizerMSSQL : OptionDescriptionResNameLocalizer
    {
        /// <summary>
        /// Codes are grouped by range rather than sorted: 1–7 are default-instance values, 202–207
        /// snapshot loading, 401–414 snapshot headers, 2003–2009 model loading, 2201–2214
        /// comparison, 2403–2414 synchronization, 2803–2822 DDL scripting, 3001–3014 adaptation and
        /// 10002–10011 object scripting. A new code must not repeat one already listed, because C#
        /// rejects duplicate case labels.
        /// </summary>
        protected override string GetLocalizedItem(int value)
        {
            // The copy does not change the value; the switch and the fallback both see the same
            // code.
            var subCategory = value;
            switch (subCategory)
            {
                #region Snapshot Start

                // Header codes leave gaps (405, 410, 411, 413), and those codes fall through to
                // the base localizer; adding one here replaces the base text only for SQL Server.
                case 401:
                    return Resources.Options.Descriptions.Snapshot_Header_Server;
                case 402:
                    return Resources.Options.Descriptions.Snapshot_Header_ServerVersion; //MSSQL
                case 403:
                    return Resources.Options.Descriptions.Snapshot_Header_ServerEdition; //MSSQL
                case 404:
                    return Resources.Options.Descriptions.Snapshot_Header_ServerCollation; //MSSQL
				case 406:
					return Resources.Options.Descriptions.Snapshot_Header_DefaultFillFactor; //MSSQL
                case 407:
                    return Resources.Options.Descriptions.Snapshot_Header_Database;         //MSSQL
                case 408:
                    return Resources.Options.Descriptions.Snapshot_Header_DatabaseCompatibilityLevel;     //MSSQL
                case 409:
                    return Resources.Options.Descriptions.Snapshot_Header_DatabaseCollation;             //MSSQL
                case 412:
                    return Resources.Options.Descriptions.Snapshot_Header_DatabaseContainment;            //MSSQL
				case 414:
					return Resources.Options.Descriptions.Snapshot_Header_FederationMember;

				// The default-instance codes are listed out of numeric order (7 comes before 3);
				// order has no effect in a switch, so a new entry can go anywhere inside its
				// group.
				case 1:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_ServerVersion;   //MSSQL
                case 2:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_ServerEdition;   //MSSQL
                case 7:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_DatabaseCompatibility;   //MSSQL
                case 3:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_ServerCollation;   // MSSQL
                case 4:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_DatabaseCollation; //MSSQL
                case 5:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_ServerName;   //MSSQL
                case 6:
                    return Resources.Options.Descriptions.Snapshot_DefaultInstance_DatabaseName;     //MSSQL
                // Code 202 sits with the snapshot entries, while its neighbours 204–207 appear in
                // the LoadExtra region further down; every code in the 200s belongs to snapshot
                // loading whichever region holds it.
                case 202:
                    return Resources.Options.Descriptions.Snapshot_Load_ReconfigureQueryResourceCost;     //MSSQL

                #endregion

                #region Model Start

                // Model loading codes start at 2003; 2001 and 2002 are absent here, so their
                // descriptions come from the base class.
                case 2003:
                    return Resources.Options.Descriptions.Model_Load_LoadDependType; //MSSQL
                case 2007:
                    return Resources.Options.Descriptions.Model_Load_IgnorePermissions; //MSSQL
                case 2004:
                    return Resources.Options.Descriptions.Model_Load_IgnoreExtendedProperties; //MSSQL
                case 2005:
                    return Resources.Options.Descriptions.Model_Load_IgnoreStatistics; //MSSQL
                case 2006:
                    return Resources.Options.Descriptions.Model_Load_IgnorePartitions; //MSSQL
                case 2008:
                    return Resources.Options.Descriptions.Model_Load_EmptyForeignKeyReferencedColumns; //MSSQL
                case 2009:
                    return Resources.Options.Descriptions.Model_Load_CheckForeignKeysColumns; //MSSQL

                // The comparison codes 2201–2214 have no gaps, but 2206 and 2212 are listed ahead
                // of the rest; sorting them would change nothing.
                case 2206:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreSystemConstraintNames; //MSSQL
                case 2212:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreUserSecurityMapping; //MSSQL
                case 2201:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreFillFactor; //MSSQL
                case 2202:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreCollation; //MSSQL
                case 2203:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreColumnOrder; //MSSQL
                case 2204:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreIdentitySeedIncrement; //MSSQL
                case 2205:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreAnsiNullsAndQuotedId; //MSSQL
                case 2207:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreCommentsAndWhitespaces; //MSSQL
                case 2208:
                    return Resources.Options.Descriptions.Model_Compare_IgnorePermissions; //MSSQL
                case 2209:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreExtendedProperties; //MSSQL
                case 2210:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreStatistics; //MSSQL
                case 2211:
                    return Resources.Options.Descriptions.Model_Compare_IgnorePartitions; //MSSQL
                case 2213:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreDataspaces; //MSSQL
                case 2214:
                    return Resources.Options.Descriptions.Model_Compare_IgnoreSequenceCurrentValue; //MSSQL

                // Synchronization codes skip 2401, 2402, 2404, 2408 and 2409, which fall to the
                // base localizer.
                case 2403:
                    return Resources.Options.Descriptions.Model_Sync_AddSetSessionOptions; //MSSQL
                case 2407:
                    return Resources.Options.Descriptions.Model_Sync_AddTransactionAndErrorChecks; //MSSQL
                case 2410:
                    return Resources.Options.Descriptions.Model_Sync_NullToNotNullValueStrategy; //MSSQL
                case 2405:
                    return Resources.Options.Descriptions.Model_Sync_AllowCreateSecurityObjects; //MSSQL
                case 2406:
                    return Resources.Options.Descriptions.Model_Sync_AllowStubEncryptedObjects; //MSSQL
                case 2411:
                    return Resources.Options.Descriptions.Model_Sync_IgnoreLosingData; //MSSQL
                case 2412:
                    return Resources.Options.Descriptions.Model_Sync_ExcludeCollation; //MSSQL
                case 2413:
                    return Resources.Options.Descriptions.Model_Sync_ExcludePermissions; //MSSQL
                case 2414:
                    return Resources.Options.Descriptions.Model_Sync_ExcludeExtendedProperties; //MSSQL

                // DDL scripting skips 2801, 2802, 2817 and 2820; 2803 (schema qualify) shares its
                // meaning with the object-scripting code 10007 but has a separate resource, so
                // each text is edited on its own.
                case 2803:
                    return Resources.Options.Descriptions.Model_DDLScripting_SchemaQualify; //MSSQL
                case 2804:
                    return Resources.Options.Descriptions.Model_DDLScripting_GenerateUseDatabase; //MSSQL
                case 2808:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptAuthorization; //MSSQL
                case 2809:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptIdentity; //MSSQL
                case 2821:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptRoleMembers; //MSSQL
                case 2805:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptPermissions; //MSSQL
                case 2806:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptExtendedProperties; //MSSQL
                case 2807:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptBindings; //MSSQL
                case 2810:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptCollation; //MSSQL
                case 2811:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptIndexes; //MSSQL
                case 2812:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptTriggers; //MSSQL
                case 2813:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptPrimaryKeys; //MSSQL
                case 2814:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptUniqueKeys; //MSSQL
                case 2815:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptCheckConstraints; //MSSQL
                case 2816:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptDefaultConstraints; //MSSQL
                case 2818:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptStatistics; //MSSQL
                case 2819:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptStatisticHistograms; //MSSQL
                case 2822:
                    return Resources.Options.Descriptions.Model_DDLScripting_ScriptSequenceCurrentValue; //MSSQL

                // The adaptation codes 3001–3014 form one unbroken block, all of it handled here.
                case 3001:
                    return Resources.Options.Descriptions.Model_Adaptation_UseBaseTypes; //MSSQL
                case 3002:
                    return Resources.Options.Descriptions.Model_Adaptation_ConvertRuleBindingToCheckConstraint; //MSSQL
                case 3003:
                    return Resources.Options.Descriptions.Model_Adaptation_ConvertDefaultBindingToDefaultConstraint; //MSSQL
                case 3004:
                    return Resources.Options.Descriptions.Model_Adaptation_CreateObjectMessages; //MSSQL
                case 3005:
                    return Resources.Options.Descriptions.Model_Adaptation_UnbindRuleFromUDDT; //MSSQL
                case 3006:
                    return Resources.Options.Descriptions.Model_Adaptation_UnbindDefaultFromUDDT; //MSSQL
                case 3007:
                    return Resources.Options.Descriptions.Model_Adaptation_UnbindXmlCollectionFromColumn; //MSSQL
                case 3008:
                    return Resources.Options.Descriptions.Model_Adaptation_ClearTableFromFilestream; //MSSQL
                case 3009:
                    return Resources.Options.Descriptions.Model_Adaptation_ReplaceSparseColumnToSimple; //MSSQL
                case 3010:
                    return Resources.Options.Descriptions.Model_Adaptation_RemoveXmlIndexes; //MSSQL
                case 3011:
                    return Resources.Options.Descriptions.Model_Adaptation_RemoveSpatialIndexes; //MSSQL
                case 3012:
                    return Resources.Options.Descriptions.Model_Adaptation_RemoveCLRDMLTrigers; //MSSQL
                case 3013:
                    return Resources.Options.Descriptions.Model_Adaptation_ConvertDatabasePrincipalToWithoutLogin; //MSSQL
                case 3014:
                    return Resources.Options.Descriptions.Model_Adaptation_ConvertWindowsPrincipalToWithoutLogin; //MSSQL

                #endregion

                #region Script Start

                // Object-scripting codes live above 10000 so that they stay apart from the model
                // ranges; 10001, 10005, 10006 and 10008–10010 go to the base class.
                case 10007:
                    return Resources.Options.Descriptions.Script_ObjectToAction_SchemaQualify; //MSSQL
                case 10002:
                    return Resources.Options.Descriptions.Script_ObjectToAction_ShortPartitionDataCompressionScripting; //MSSQL
                case 10003:
                    return Resources.Options.Descriptions.Script_ObjectToAction_AddUseDatabase; //MSSQL
                case 10004:
                    return Resources.Options.Descriptions.Script_ObjectToAction_UseDatabaseName; //MSSQL
                // 10011 and the DDL code 2819 each point to their own histogram description
                // resource.
                case 10011:
                    return Resources.Options.Descriptions.Script_ObjectToAction_ScriptStatisticHistograms; //MSSQL

                #endregion

                #region LoadExtra Start

                // The LoadExtra entries return resources from the Snapshot group, so their text
                // belongs with the snapshot descriptions even though they have a region of their
                // own.
                case 205:
                    return Resources.Options.Descriptions.Snapshot_LoadExtra_CompatibilityDatabaseName;
                case 204:
                    return Resources.Options.Descriptions.Snapshot_LoadExtra_CompatibilityServerName;
                case 206:
                    return Resources.Options.Descriptions.Snapshot_LoadExtra_ExcludeDatabaseCertificates;
                case 207:
                    return Resources.Options.Descriptions.Snapshot_LoadExtra_ExcludeDatabaseAsymmetricKeys;
                #endregion

                // Any code not listed, including negative or unknown values, goes to the base
                // class. What comes back for a code the base does not know depends on the base
                // class, not on this method.
                default:
                    return base.GetLocalizedItem(value);
            }
        }
    }
}
