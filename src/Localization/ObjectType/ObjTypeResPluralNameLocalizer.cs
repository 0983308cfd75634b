/*
 * Turns an integer object-type code into the localized plural name for that kind of database
 * object. The code is read as packed bit fields: bits 14 to 30 pick the object kind, and for a few
 * kinds the low five bits or bits 8 and 9 pick a variant, such as a user versus system type or a
 * grant versus deny permission. GetLocalizedItem does all the work in one switch over the masked
 * kind, with nested switches for the variants, and returns a string property of
 * ObjectType.PluralNames. Instance gives callers one shared object instead of each creating their
 * own.
 */
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.ObjectType
{
    using ObjectType = Quest.Schema.MSSQL.Interfaces.Localization.Resources.ObjectType;

    /// <summary>
    /// Only GetLocalizedItem is overridden here; the key is the raw int code and the result is the
    /// plural name string.
    /// </summary>
    public class ObjTypeResPluralNameLocalizer : CachedLocalizer<int, string>
    {
        /// <summary> Returns a <see cref="ObjTypeResPluralNameLocalizer"/> that provides shared access to the <c>singleton</c>.</summary>
        public static readonly ObjTypeResPluralNameLocalizer Instance = new ObjTypeResPluralNameLocalizer();

        /// <summary>
        /// When implemented in a derived class, localizes a single item <paramref name="value"/> with the use of the resource localizer for the current thread.
        /// </summary>
        /// <param name="value">
        /// <para>An <see cref="int"/> object that to be sreialized.</para>
        /// </param>
        /// <returns>A <see cref="string"/> object that is the result of the serialization of the source item.</returns>
        protected override string GetLocalizedItem(int value)
        {
            // Keeps bits 14 through 30: clearing 0x3FFF drops the low 14 bits, and the
            // int.MaxValue part drops the sign bit, so a negative code is matched by its remaining
            // bits alone. The dropped low bits carry the sub-fields read below, so all variants of
            // one kind reach the same case.
            const  int maskSqdtNumbered = /*SID_SQDT_NUMBERED*/ int.MaxValue & ~0x3FFF;
            // Bits 8 and 9 (3 << 8 is 0x300); they are read only in the type case.
            const  int maskSqdmMt = /*SID_SQDM_MASK*/ 3 << 8;
            int iObjectType = value & maskSqdtNumbered;
            // Low five bits, 0 to 31. The procedure, key, permission, principal and server
            // principal cases use them to tell variants apart.
            int iPermissionType = value & /*SID_SQDT_PERMISSION_MASK*/ 31;
            int iSqdmMt = value & maskSqdmMt;

            // Every case label has to keep its bits inside bits 14 to 30. Anything below that or
            // in the sign bit is masked off before this switch, so such a label could never match.
            switch (iObjectType)
            {
                case /*SID_SQDT_COMPLETE_OBJECT_TREE*/ 3 << 16: return ObjectType.PluralNames.Tree; // "Tree";
                case /*SID_SQDT_CP_SERVER*/ 6 << 16 : return ObjectType.PluralNames.Server; // "Server";
                case /*SID_SQDT_CP_OBJECTS_FOLDER*/ 9 << 16 : return ObjectType.PluralNames.Database; // "Database";

                case /*SID_SQDT_FEDERATION */ (0x10 << 24) | (1 << 16): return ObjectType.PluralNames.Federation; // "Federation";
                case /*SID_SQDT_FEDERATION_DISTRIBUTION */ (0x204 << 16): return ObjectType.PluralNames.FederationDistribution; // "FederationDistribution";

                case /*SID_SQDT_DATABASE_ASSEMBLY*/ 10 << 16 : return ObjectType.PluralNames.Assembly; // "Assembly";
                case /*SID_SQDT_DATABASE_ASSEMBLY_FILE*/ 12 << 16 : return ObjectType.PluralNames.AssemblyFile; // "AssemblyFile";
                case /*SID_SQDT_DATABASE_ASYMMETRIC_KEY*/ 17 << 16 : return ObjectType.PluralNames.AsymmetricKey; // "AsymmetricKey";
                case /*SID_SQDT_DATABASE_CERTIFICATE*/ 18 << 16 : return ObjectType.PluralNames.Certificate; // "Certificate";
                case /*SID_SQDT_DATABASE_FILEGROUP*/ 20 << 16 : return ObjectType.PluralNames.FileGroup; // "FileGroup";
                case /*SID_SQDT_DATABASE_PARTITION_SCHEME*/ 24 << 16 : return ObjectType.PluralNames.PartitionScheme; // "PartitionScheme";

                case /*SID_SQDT_DATABASE_DDL_TRIGGER */ (0x22 << 16): return ObjectType.PluralNames.DDLTrigger; // "DDLTrigger";
                case /*SID_SQDT_DATABASE_DML_TRIGGER */ (0x24 << 16): return ObjectType.PluralNames.DMLTrigger; // "DMLTrigger";

                case /*SID_SQDT_DATABASE_PARTITION_FUNCTION*/ 33 << 16 : return ObjectType.PluralNames.PartitionFunction; // "PartitionFunction";

                case /*SID_SQDT_DATABASE_SCHEMA*/ 40 << 16 : return ObjectType.PluralNames.Schema; // "Schema";
                case /*SID_SQDT_OBJECTS_OWNER*/ 0x208 << 16 : return ObjectType.PluralNames.Owner; // "Owner";

                // For the type kind, bits 8 and 9 pick the variant. For example, value (48 << 16)
                // | (2 << 8) gives iObjectType 0x300000 and iSqdmMt 0x200, so the result is
                // UserType. When bits 8 and 9 are 0 or both set, the code falls through to the
                // generic Type name.
                case /*SID_SQDT_DATABASE_TYPE*/ 48 << 16 :
                    {
                        switch (iSqdmMt)
                        {
                            case /*SID_SQDT_SYSTEM_TYPE*/ 1 << 8: return  ObjectType.PluralNames.SystemType; // "SystemType";
                            case /*SID_SQDT_USER_TYPE*/ 2 << 8: return  ObjectType.PluralNames.UserType; // "UserType";
                            default: return  ObjectType.PluralNames.Type; // "Type";
                        }
                    }

                // A label such as (4 << 24) | (32 << 16) matches only when both the high byte and
                // the third byte match, so it is a different kind from 32 << 16 alone.
                case /*SID_SQDT_FULL_TEXT_CATALOG*/ (4 << 24) | (32 << 16) : return ObjectType.PluralNames.FullTextCatalog; // "FullTextCatalog";
                case /*SID_SQDT_FULL_TEXT_STOPLIST*/ (8 << 24) | (64 << 16) : return ObjectType.PluralNames.FullTextStopList; // "FullTextStopList";

                case /*SID_SQDT_SERVICE_CONTRACT*/ 6 << 24 : return ObjectType.PluralNames.Contract; // "Contract";
                case /*SID_SQDT_DATABASE_FILE*/ (4 << 24) | (16 << 16) : return ObjectType.PluralNames.DatabaseFile; // "DatabaseFile";
                case /*SID_SQDT_SERVICE_ENDPOINT*/ (4 << 24) | (64 << 16) : return  ObjectType.PluralNames.EndPoint; // "EndPoint";
                case /*SID_SQDT_SERVICE_MESSAGE_TYPE*/ 5 << 24 : return ObjectType.PluralNames.MessageType; // "MessageType";
                case /*SID_SQDT_PLAN_GUIDE*/ (8 << 24) | (32 << 16) : return  ObjectType.PluralNames.PlanGuide; // "PlanGuide";
                case /*SID_SQDT_SERVICE_REMOTE_SERVICE_BINDING*/ (8 << 24) | (2 << 16) : return ObjectType.PluralNames.RemoteServiceBinding; // "RemoteServiceBinding";
                case /*SID_SQDT_SERVICE_ROUTE*/ (8 << 24) | (4 << 16) : return ObjectType.PluralNames.Route; // "Route";
                case /*SID_SQDT_SERVICE_SERVICE*/ (8 << 24) | (1 << 16) : return ObjectType.PluralNames.Service; // "Service";
                case /*SID_SQDT_DATABASE_SYMMETRIC_KEY*/ (2 << 24) | (32 << 16) : return ObjectType.PluralNames.SymmetricKey; // "SymmetricKey";

                // Any code with no bits in 14 to 30 lands here and gives the None name, the same
                // string the default branch returns. This covers 0 itself and every value below
                // 0x4000.
                case /*SID_SQDT_DEFAULT_SCHEMA*/ 0 : return ObjectType.PluralNames.None; // "None";
                case /*SID_SQDT_DATABASE_DEFAULT*/ 65 << 16 : return  ObjectType.PluralNames.Default; // "Default";
                case /*SID_SQDT_UDF*/ 66 << 16 : return ObjectType.PluralNames.Function; // "Function";
                case /*SID_SQDT_UDA*/ (4 << 24) | (8 << 16) : return ObjectType.PluralNames.Aggregate; // "Aggregate";
                // For the stored procedure kind, low five bits 3 and 5 both give StoredProcedure,
                // 6 gives ExtendedProcedure, and every other value gives Procedure. For example,
                // (68 << 16) | 6 masks to 68 << 16 with iPermissionType 6, so the result is
                // ExtendedProcedure.
                case /*SID_SQDT_STORED_PROCEDURE*/ 68 << 16 :
                    {
                        switch (iPermissionType)
                        {
                            case /*progimlement*/ 3:
                            case /*SID_SQDT_SYSTEM_OBJECT*/ 5: return  ObjectType.PluralNames.StoredProcedure; // "StoredProcedure"
                            case /*SID_SQDT_EXTENDED_STORED_PROCEDURE*/ 6: return ObjectType.PluralNames.ExtendedProcedure; // "ExtendedProcedure";
                            default: return  ObjectType.PluralNames.Procedure; // "Procedure";
                        }
                    }
                case /*SID_SQDT_NUMBERED_STORED_PROCEDURE*/ (4 << 24) | (4 << 16) : return  ObjectType.PluralNames.NumberedProcedure; // "NumberedProcedure";
                case /*SID_SQDT_RULE*/ 72 << 16 : return  ObjectType.PluralNames.Rule; // "Rule";
                case /*SID_SQDT_SYNONYM*/ 80 << 16 : return  ObjectType.PluralNames.Synonym; // "Synonym";
                case /*SID_SQDT_USER_OBJECT*/ 96 << 16 : return  ObjectType.PluralNames.Table; // "Table";
                case /*SID_SQDT_SYSTEM_OBJECT*/ 129 << 16 : return  ObjectType.PluralNames.View; // "View";
                case /*SID_SQDT_CP_XML_SCHEMA_CACHE*/ 130 << 16 : return  ObjectType.PluralNames.XMLCollection; // "XMLCollection";

                // The key kind is the only case that throws. Low five bits other than 0, 3 or 5
                // raise ApplicationException, so (2 << 24) | (16 << 16) | 1 produces an exception
                // instead of a name.
                case /*maskSqdtNumbered | SID_SQDT_COMPLATE_KEY*/ (2 << 24) | (16 << 16):
                    {
                        switch (iPermissionType)
                        {
                            case /*SQDT_TYPE_PRIMARY_KEY*/ 3: return  ObjectType.PluralNames.KeyPrimary; // "KeyPrimary";
                            case /*SQDT_TYPE_UNIQUE_KEY*/ 5: return  ObjectType.PluralNames.KeyUnique; // "KeyUnique";
                            case /*SQDT_TYPE_KEY*/ 0: return  ObjectType.PluralNames.Key; // "Key";
                            default: throw new System.ApplicationException("Wrong logical branch.");
                        }
                    }

                case /*SID_SQDT_DEFAULT_DRI*/ 3 << 24: return ObjectType.PluralNames.DefaultDRI; // "DefaultDRI";

                case /*SID_SQDT_CHECK_CONSTRAINT*/ 132 << 16 : return ObjectType.PluralNames.Check; // "Check";
                case /*SID_SQDT_TABLE_COLUMN*/ 136 << 16 : return ObjectType.PluralNames.Column; // "Column";
                case /*SID_SQDT_FOREIGN_KEY*/ 160 << 16 : return ObjectType.PluralNames.ForeignKey; // "ForeignKey";
                case /*SID_SQDT_INDEX_TYPE1*/ 192 << 16: return ObjectType.PluralNames.Index; // "Index";
                // Parameter comes from this label and the next one. Index likewise comes from
                // several labels, here and in the stacked group at the end, so the mapping from
                // code to name is many-to-one.
                case /*SID_SQDT_PARAMETER1*/ 257 << 16: return  ObjectType.PluralNames.Parameter; // "Parameter"
                case /*SID_SQDT_PARAMETER2*/ (4 << 24) | (1 << 16): return  ObjectType.PluralNames.Parameter; // "Parameter"
                case /*SID_SQDT_TABLE_STATISTICS*/ (1 << 24) | (2 << 16): return ObjectType.PluralNames.Statistic; // "Statistic";
                case /*SID_SQDT_FULL_TEXT_INDEX*/ 9 << 24: return ObjectType.PluralNames.FullTextIndex; // "FullTextIndex";
                case /*SID_SQDT_FULL_TEXT_INDEX_COLUMN*/ (0xA << 24) | (0 << 16): return  ObjectType.PluralNames.FullTextIndexColumn; // "FullTextIndexColumn";
                case /*SID_SQDT_EXTENDED_PROPERTY*/ 320 << 16: return ObjectType.PluralNames.ExtendedProperty; // "ExtendedProperty";

                case /*SID_SQDT_GRANTEE*/ 288 << 16: return ObjectType.PluralNames.PermissionHolder; // "PermissionHolder";
                // For the permission kind, low five bits 3, 5, 6 and 9 select grant, grant with
                // grant option, deny and revoke. Any other value, including 0, gives the general
                // Permission name.
                case /*SID_SQDT_PERMISSION*/ (1 << 24) | (128 << 16):
                    {
                        switch (iPermissionType)
                        {
                            case /*SID_SQDT_PERMISSION_GRANT*/ 3: return ObjectType.PluralNames.Permission_Grant; // "Permission_Grant";
                            case /*SID_SQDT_PERMISSION_GRANT_W_GRANT*/ 5: return ObjectType.PluralNames.Permission_GrantWithGrantOption; // "Permission_GrantWithGrantOption";
                            case /*SID_SQDT_PERMISSION_DENY*/ 6: return ObjectType.PluralNames.Permission_Deny; // "Permission_Deny";
                            case /*SID_SQDT_PERMISSION_REVOKE*/ 9: return ObjectType.PluralNames.Permission_Revoke; // "Permission_Revoke";
                            default: return ObjectType.PluralNames.Permission; // "Permission";
                        }
                    }

                case /*SID_SQDT_FULL_TEXT_STOPWORD*/ (8 << 24) | (128 << 16): return ObjectType.PluralNames.FullTextStopWord; // "FullTextStopWord";

                // For the principal kind, 0 is a database principal, 6 a role and 0x11 (17) an
                // application role; every other value gives User. Role, ApplicationRole and User
                // can also be reached through separate labels further down, which do no low-bit
                // check.
                case /*SID_SQDT_PRINCIPAL*/ (1 << 24) | (4 << 16):
                    {
                        switch (iPermissionType)
                        {
                            case /*SID_SQDT_PRINCIPAL_DATABASE*/ 0: return ObjectType.PluralNames.DatabasePrincipal; // "DatabasePrincipal";
                            case /*SID_SQDT_ROLE*/ 6: return ObjectType.PluralNames.Role; // "Role";
                            case /*SID_SQDT_APPLICATION_ROLE*/ 0x11: return ObjectType.PluralNames.ApplicationRole; // "ApplicationRole";
                            default: return ObjectType.PluralNames.User; // "User";
                        }
                    }

                // For the server principal kind, 0 gives ServerPrincipal, 6 gives ServerRole, and
                // anything else gives Login, the same name the separate login label returns.
                case /*SID_SQDT_PRINCIPAL_SERVER*/ 0x108 << 16:
                    {
                        switch (iPermissionType)
                        {
                            case /*SID_SQDT_PRINCIPAL_SERVER*/ 0: return  ObjectType.PluralNames.ServerPrincipal; // "ServerPrincipal";
                            case /*SID_SQDT_SERVER_ROLE*/ 6: return ObjectType.PluralNames.ServerRole; // sServerRole;                        	
                            default: return ObjectType.PluralNames.Login; // sLogin;      
                        }
                    }

                case /*SID_SQDT_CREDENTIAL*/ (1 << 24) | (0x10 << 16): return ObjectType.PluralNames.Credential; // "Credential";
                 case /*SID_SQDT_PRINCIPAL_DATABASE_ALIAS*/ (4 << 24) | (2 << 16) : return ObjectType.PluralNames.DatabasePrincipalAlias; // "DatabasePrincipalAlias";
                case /*SID_SQDT_ROLE_MEMBER*/ 0x280 << 16: return ObjectType.PluralNames.RoleMember; // "RoleMember";

                // In the 0x10 << 24 group the high byte is fixed and the third byte holds one flag
                // bit per kind. A code whose third byte sets two flag bits, such as 3, matches
                // none of these labels and falls to the default.
                case /*SID_SQDT_DATABASE_DDL_TRIGGER*/ 0x10 << 24 | (2 << 16): return ObjectType.PluralNames.DDLServerTrigger; // "DDLServerTrigger";
                case /*SID_SQDT_MAINTENANCE_PLAN*/ 0x10 << 24 | (4 << 16): return ObjectType.PluralNames.MaintenancePlan; // "MaintenancePlan";
                case /*SID_SQDT_SQL_SERVER_LOG*/ 0x10 << 24 | (8 << 16): return ObjectType.PluralNames.SqlServerLog; // "SqlServerLog";
                case /*SID_SQDT_TRACE*/ 0x10 << 24 | (0x10 << 16): return ObjectType.PluralNames.Trace; // "Trace";
                case /*SID_SQDT_ACTIVITY*/ 0x10 << 24 | (0x20 << 16): return ObjectType.PluralNames.Activity; // "Activity";
                case /*SID_SQDT_ERROR_LOG*/ 0x10 << 24 | (0x40 << 16): return ObjectType.PluralNames.ErrorLog; // "ErrorLog";
                case /*SID_SQDT_RESOURCE_GOVERNOR*/ 0x10 << 24 | (0x80 << 16): return ObjectType.PluralNames.ResourceGovernor; // "ResourceGovernor";
                case /*SID_SQDT_ALERT*/ 0x11 << 24: return ObjectType.PluralNames.Alert; // "Alert";
                case /*SID_SQDT_OPERATOR*/ 0x12 << 24: return ObjectType.PluralNames.Operator; // "Operator";
                case /*SID_SQDT_JOB*/ 0x14 << 24: return ObjectType.PluralNames.Job; // "Job";

                case /*SID_SQDT_DTS_PACKAGE*/ 0x90 << 16: return ObjectType.PluralNames.DataTransformationService; // "DataTransformationService";
                case /*SID_SQDT_LINKED_SERVER*/ 5 << 16: return ObjectType.PluralNames.LinkedServer; // "LinkedServer";
                case /*SID_SQDT_SEQUENCE*/ 24 << 24: return ObjectType.PluralNames.Sequence; // "Sequence";

                // The 0x20 << 24 group follows the same one-flag pattern. Its StoredProcedure
                // label uses 1 << 14, the lowest bit that survives the mask.
                case /*SID_SQDT_CONSTRAINT*/ (0x20 << 24) | (1 << 16): return ObjectType.PluralNames.Constraint; // "Constraint";
                case /*SID_SQDT_LOGIN*/ (0x20 << 24) | (4 << 16): return ObjectType.PluralNames.Login; // "Login";
                case /*SID_SQDT_OBJECT*/ (0x20 << 24) | (8 << 16): return ObjectType.PluralNames.Object; // "Object";
                case /*SID_SQDT_USER*/ (0x20 << 24) | (0x20 << 16): return ObjectType.PluralNames.User; // "User";
                case /*SID_SQDT_PROCEDURE_OR_SCALAR_FUNCTION_REMOTING*/ (0x20 << 24) | (0x40 << 16): return ObjectType.PluralNames.ProcedureOrScalarFunction; // "ProcedureOrScalarFunction";
                case /*SID_SQDT_DATASPACE_ROOT*/ (0x40 << 24) | (4 << 16): return ObjectType.PluralNames.Dataspace; // "Dataspace";
                case /*SID_SQDT_APPLICATION_ROLE*/ (0x20 << 24) | (2 << 16): return ObjectType.PluralNames.ApplicationRole; // "ApplicationRole";
                case /*SID_SQDT_NON_APPLICATION_ROLE*/ (0x20 << 24) | (0x10 << 16): return ObjectType.PluralNames.Role; // "Role";
                case /*SID_SQDT_STORED_PROCEDURE*/ (0x20 << 24) | (1 << 14): return ObjectType.PluralNames.StoredProcedure; // "StoredProcedure"

                // The three stacked labels share one return, so a code matching any of them yields
                // Index.
                case /*SQDT_INDEX_TYPE2*/ 0x30 << 24:
	            case /*SQDT_APPLIED_INDEX_TYPE*/ (0x40 << 24)|(2 << 16):
                case /*SQDT_APPLIED_INDEX*/ 0x42 << 24: return ObjectType.PluralNames.Index; // // "Index"
                
                // Unknown kinds do not throw; they return the None name, the same result as code
                // 0.
                default: return ObjectType.PluralNames.None; // "None";
            }
        }
    }
}
