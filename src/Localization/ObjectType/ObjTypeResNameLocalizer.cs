/*
 * Turns an object-type integer into a display name taken from the Names resources. Masking splits
 * the value into three parts. A main part picks the object kind. A sub part refines some kinds,
 * such as databases, procedures, indexes, columns, keys, parameters, principals and permissions. A
 * define part is consulted only for types. Most kinds map straight to one name, while refined
 * kinds run a nested switch whose default falls back to the general name for that kind. One shared
 * instance is exposed through Instance, and main parts with no case yield Names.None.
 */
using System;
using Quest.Schema.MSSQL.Interfaces.Localization.Resources.ObjectType;
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.ObjectType
{
    /// <summary>
    /// Non-sealed localizer from object-type integers to resource names; all of the lookup logic
    /// lives in GetLocalizedItem.
    /// </summary>
    public class ObjTypeResNameLocalizer : CachedLocalizer<Int32, String>
    {
        /// <summary>
        /// Shared instance, so code that needs these names can use it instead of creating a new
        /// localizer each time.
        /// </summary>
        public static readonly ObjTypeResNameLocalizer Instance = new ObjTypeResNameLocalizer();

        /// <summary>
        /// Every path returns a Names string except one: a Key whose sub part is not Primary,
        /// Unique or zero throws ApplicationException.
        /// </summary>
        protected override String GetLocalizedItem(Int32 value)
        {
            // The literal mask keeps bits 14 through 30 and clears the low fourteen bits and the
            // sign bit, so two values that differ only in those cleared bits pick the same main
            // branch.
            var mainBits = value & 2147467264;
            // The sub part is read independently of the main part. Its meaning depends on which
            // main case matches, and most main cases ignore it.
            var subBits = value & ObjType.Sub.Mask;
            // The define part is examined only in the Type branch, where it tells system types
            // from user types.
            var defineBits = value & ObjType.Define.Mask;
            switch (mainBits)
            {
                // This literal main part maps to the Tree name. It lies wholly inside the mask, so
                // values that also carry low bits or the sign bit still reach this case.
                case 196608:
                    return Names.Tree;

                case ObjType.Indexes.Server:
                    return Names.Server;

                case ObjType.Indexes.Database:
                    // Database sub parts choose between the partial-containment and
                    // full-containment names; any other sub part gives the plain Database name.
                    switch (subBits)
                    {
                        case ObjType.Sub.Database.Contained_Partial:
                            return Names.Database_Contained_Partial;

                        case ObjType.Sub.Database.Contained_Full:
                            return Names.Database_Contained_Full;

                        default:
                            return Names.Database;
                    }
                case ObjType.Indexes.Assembly:
                    return Names.Assembly;

                case ObjType.Indexes.AssemblyFile:
                    return Names.AssemblyFile;

                case ObjType.Indexes.AsymmetricKey:
                    return Names.AsymmetricKey;

                case ObjType.Indexes.Certificate:
                    return Names.Certificate;

                case ObjType.Indexes.FileGroup:
                    return Names.FileGroup;

                case ObjType.Indexes.Federation:
                    return Names.Federation;

                case ObjType.Indexes.FederationDistribution:
                    return Names.FederationDistribution;

                case ObjType.Indexes.PartitionScheme:
                    return Names.PartitionScheme;

                case ObjType.Indexes.DDLTrigger:
                    return Names.DDLTrigger;

                case ObjType.Indexes.DMLTrigger:
                    return Names.DMLTrigger;

                case ObjType.Indexes.PartitionFunction:
                    return Names.PartitionFunction;

                case ObjType.Indexes.Schema:
                    return Names.Schema;

                case ObjType.Indexes.Owner:
                    return Names.Owner;

                case ObjType.Indexes.Type:
                    // Table types are checked first, on the sub part, so a table type reports
                    // TableType even when its define part says system or user.
                    if (subBits == ObjType.Sub.Type.Table)
                    {
                        return Names.TableType;
                    }
                    // For non-table types the define part decides between system and user; any
                    // other define value gives the generic Type name.
                    switch (defineBits)
                    {
                        case ObjType.Define.System:
                            return Names.SystemType;

                        case ObjType.Define.User:
                            return Names.UserType;

                        default:
                            return Names.Type;
                    }
                case ObjType.Indexes.FullTextCatalog:
                    return Names.FullTextCatalog;

                case ObjType.Indexes.FullTextStopList:
                    return Names.FullTextStopList;

                case ObjType.Indexes.Contract:
                    return Names.Contract;

                case ObjType.Indexes.DatabaseFile:
                    // Filestream, full-text, log and rows files get their own names; other sub
                    // parts fall back to DatabaseFile.
                    switch (subBits)
                    {
                        case ObjType.Sub.DatabaseFile.Filestream:
                            return Names.DatabaseFile_Filestream;

                        case ObjType.Sub.DatabaseFile.Fulltext:
                            return Names.DatabaseFile_FullText;

                        case ObjType.Sub.DatabaseFile.Log:
                            return Names.DatabaseFile_Log;

                        case ObjType.Sub.DatabaseFile.Rows:
                            return Names.DatabaseFile_Rows;

                        default:
                            return Names.DatabaseFile;
                    }
                case ObjType.Indexes.EndPoint:
                    return Names.EndPoint;

                case ObjType.Indexes.MessageType:
                    return Names.MessageType;

                case ObjType.Indexes.PlanGuide:
                    return Names.PlanGuide;

                case ObjType.Indexes.RemoteServiceBinding:
                    return Names.RemoteServiceBinding;

                case ObjType.Indexes.Route:
                    return Names.Route;

                case ObjType.Indexes.Service:
                    return Names.Service;

                case ObjType.Indexes.SymmetricKey:
                    return Names.SymmetricKey;

                // A zero main part returns None, which is the same result the default case gives.
                // For example, an input of 0, or one with only low bits set, lands here.
                case 0:
                    return Names.None;

                case ObjType.Indexes.Default:
                    return Names.Default;

                case ObjType.Indexes.Function:
                    return Names.Function;

                case ObjType.Indexes.Aggregate:
                    return Names.Aggregate;

                case ObjType.Indexes.Procedure:
                    // Regular and replication-filter procedures share the StoredProcedure name,
                    // and extended procedures get their own; any other sub part gives the generic
                    // Procedure name.
                    switch (subBits)
                    {
                        case ObjType.Sub.Procedure.Regular:
                        case ObjType.Sub.Procedure.ReplicationFilter:
                            return Names.StoredProcedure;

                        case ObjType.Sub.Procedure.Extended:
                            return Names.ExtendedProcedure;

                        default:
                            return Names.Procedure;
                    }
                case ObjType.Indexes.NumberedProcedure:
                    return Names.NumberedProcedure;

                case ObjType.Indexes.Rule:
                    return Names.Rule;

                case ObjType.Indexes.Synonym:
                    return Names.Synonym;

                case ObjType.Indexes.Table:
                    // Only the File sub part changes the name; every other sub part of a table
                    // gives the plain Table name.
                    if (subBits == ObjType.Sub.Table.File)
                    {
                        return Names.Table_File;
                    }
                    return Names.Table;

                case ObjType.Indexes.View:
                    return Names.View;

                case ObjType.Indexes.XmlSchemaCollection:
                    return Names.XMLCollection;

                case ObjType.Indexes.Key:
                    // Keys are strict: Primary, Unique and zero are the only accepted sub parts.
                    // Any other sub part falls to the throwing default below instead of a general
                    // name.
                    switch (subBits)
                    {
                        case ObjType.Sub.Key.Primary:
                            return Names.KeyPrimary;

                        case ObjType.Sub.Key.Unique:
                            return Names.KeyUnique;

                        case 0:
                            return Names.Key;

                        // Unlike the other nested switches, this one signals an unexpected sub
                        // part with ApplicationException, so new key sub flags need a case here
                        // before they are passed in.
                        default:
                            throw new ApplicationException("Wrong logical branch.");
                    }
                case ObjType.Indexes.DefaultDRI:
                    return Names.DefaultDRI;

                case ObjType.Indexes.Check:
                    return Names.Check;

                case ObjType.Indexes.Column:
                    // Computed, identity, sparse, column-set and filestream columns each get a
                    // dedicated name; any other sub part reads as a plain Column.
                    switch (subBits)
                    {
                        case ObjType.Sub.Column.Computed:
                            return Names.Column_Computed;

                        case ObjType.Sub.Column.Identity:
                            return Names.Column_Identity;

                        case ObjType.Sub.Column.Sparse:
                            return Names.Column_Sparse;

                        case ObjType.Sub.Column.Set:
                            return Names.Column_Set;

                        case ObjType.Sub.Column.Filestream:
                            return Names.Column_Filestream;

                        default:
                            return Names.Column;
                    }
                case ObjType.Indexes.ForeignKey:
                    return Names.ForeignKey;

                case ObjType.Indexes.Index:
                    // Several sub parts collapse into one name: both XML index kinds give XMLIndex
                    // and both spatial kinds give SpatialIndex. Heap and columnstore have their
                    // own names, and the rest are Index.
                    switch (subBits)
                    {
                        case ObjType.Sub.Index.XMLPrimary:
                        case ObjType.Sub.Index.XMLSecondary:
                            return Names.XMLIndex;

                        case ObjType.Sub.Index.HEAP:
                            return Names.HEAPIndex;

                        case ObjType.Sub.Index.SpatialGeometric:
                        case ObjType.Sub.Index.SpatialGeographic:
                            return Names.SpatialIndex;

                        case ObjType.Sub.Index.ColumnStore:
                            return Names.Index_Columnstore;

                        default:
                            return Names.Index;
                    }
                case ObjType.Indexes.Parameter:
                    // Output, cursor-reference and return-value parameters are told apart; any
                    // other sub part gives a plain Parameter.
                    switch (subBits)
                    {
                        case ObjType.Sub.Parameter.Output:
                            return Names.Parameter_Output;

                        case ObjType.Sub.Parameter.CursorRef:
                            return Names.Parameter_CursorRef;

                        case ObjType.Sub.Parameter.ReturnValue:
                            return Names.Parameter_ReturnValue;

                        default:
                            return Names.Parameter;
                    }
                // Partition parameters are not refined and share the plain Parameter name with the
                // Parameter branch's default.
                case ObjType.Indexes.PartitionParameter:
                    return Names.Parameter;

                case ObjType.Indexes.Statistic:
                    return Names.Statistic;

                case ObjType.Indexes.FullTextIndex:
                    return Names.FullTextIndex;

                case ObjType.Indexes.FullTextIndexColumn:
                    return Names.FullTextIndexColumn;

                case ObjType.Indexes.ExtendedProperty:
                    return Names.ExtendedProperty;

                case ObjType.Indexes.PermissionHolder:
                    return Names.PermissionHolder;

                case ObjType.Indexes.PermissionAction:
                    // Grant, grant with grant option, deny and revoke each have their own name;
                    // any other sub part gives the general Permission name.
                    switch (subBits)
                    {
                        case ObjType.Sub.PermissionAction.Grant:
                            return Names.Permission_Grant;

                        case ObjType.Sub.PermissionAction.GrantWithGrantOption:
                            return Names.Permission_GrantWithGrantOption;

                        case ObjType.Sub.PermissionAction.Deny:
                            return Names.Permission_Deny;

                        case ObjType.Sub.PermissionAction.Revoke:
                            return Names.Permission_Revoke;

                        default:
                            return Names.Permission;
                    }
                case ObjType.Indexes.FullTextStopWord:
                    return Names.FullTextStopWord;

                case ObjType.Indexes.DatabasePrincipal:
                    // Zero means an unspecified principal, and roles and application roles are
                    // named. Every other non-zero sub part, not only a user flag, is reported as
                    // User.
                    switch (subBits)
                    {
                        case 0:
                            return Names.DatabasePrincipal;

                        case ObjType.Sub.DatabasePrincipal.Role:
                            return Names.Role;

                        case ObjType.Sub.DatabasePrincipal.ApplicationRole:
                            return Names.ApplicationRole;

                        default:
                            return Names.User;
                    }
                case ObjType.Indexes.ServerPrincipal:
                    // Server principals follow the same pattern: zero is generic, Role gives
                    // ServerRole, and every other sub part is reported as Login.
                    switch (subBits)
                    {
                        case 0:
                            return Names.ServerPrincipal;

                        case ObjType.Sub.ServerPrincipal.Role:
                            return Names.ServerRole;

                        default:
                            return Names.Login;
                    }
                case ObjType.Indexes.Credential:
                    return Names.Credential;

                case ObjType.Indexes.DatabasePrincipalAlias:
                    return Names.DatabasePrincipalAlias;

                case ObjType.Indexes.RoleMember:
                    return Names.RoleMember;

                case ObjType.Indexes.DDLServerTrigger:
                    return Names.DDLServerTrigger;

                case ObjType.Indexes.MaintenancePlan:
                    return Names.MaintenancePlan;

                case ObjType.Indexes.SqlServerLog:
                    return Names.SqlServerLog;

                case ObjType.Indexes.Trace:
                    return Names.Trace;

                case ObjType.Indexes.Activity:
                    return Names.Activity;

                case ObjType.Indexes.ErrorLog:
                    return Names.ErrorLog;

                case ObjType.Indexes.ResourceGovernor:
                    return Names.ResourceGovernor;

                case ObjType.Indexes.Alert:
                    return Names.Alert;

                case ObjType.Indexes.Operator:
                    return Names.Operator;

                case ObjType.Indexes.Job:
                    return Names.Job;

                case ObjType.Indexes.DataTransformationService:
                    return Names.DataTransformationService;

                case ObjType.Indexes.LinkedServer:
                    return Names.LinkedServer;

                case ObjType.Indexes.Sequence:
                    return Names.Sequence;

                case ObjType.Indexes.Constraint:
                    return Names.Constraint;

                // This standalone Login main part returns the same name as the server-principal
                // fallback above, so both encodings display identically.
                case ObjType.Indexes.Login:
                    return Names.Login;

                case ObjType.Indexes.Object:
                    return Names.Object;

                // Likewise, the standalone User main part shares the User name with the
                // database-principal fallback.
                case ObjType.Indexes.User:
                    return Names.User;

                case ObjType.Indexes.ProcedureOrScalarFunction:
                    return Names.ProcedureOrScalarFunction;

                case ObjType.Indexes.Dataspace:
                    return Names.Dataspace;

                // The standalone ApplicationRole, Role and StoredProcedure main parts reuse names
                // that the sub-part branches above also produce.
                case ObjType.Indexes.ApplicationRole:
                    return Names.ApplicationRole;

                case ObjType.Indexes.Role:
                    return Names.Role;

                case ObjType.Indexes.StoredProcedure:
                    return Names.StoredProcedure;

                // DataIndex, XmlIndex and SpatialIndex main parts reuse the names the Index branch
                // derives from sub parts, so an index encoded either way displays the same.
                case ObjType.Indexes.DataIndex:
                    return Names.Index;

                case ObjType.Indexes.XmlIndex:
                    return Names.XMLIndex;

                case ObjType.Indexes.SpatialIndex:
                    return Names.SpatialIndex;

                // Main parts not listed above fall back to None instead of throwing, so new index
                // constants display as None until a case is added.
                default:
                    return Names.None;
            }
        }
    }
}
