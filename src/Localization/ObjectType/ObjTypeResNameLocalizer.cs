using System;
using Quest.Schema.MSSQL.Interfaces.Localization.Resources.ObjectType;
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.ObjectType
{
    /// <summary>
    /// Maps a packed object-type code to its localized display name. The code holds a main kind in
    /// bits 14-30, a subtype in bits 0-4 and, for types, a level in bits 8-9. Other low bits are
    /// ignored.
    /// </summary>
    public class ObjTypeResNameLocalizer : CachedLocalizer<Int32, String>
    {
        public static readonly ObjTypeResNameLocalizer Instance = new ObjTypeResNameLocalizer();

        /// <summary>
        /// Unknown main kinds return Names.None rather than throwing. Only the key branch throws,
        /// for an unexpected subtype.
        /// </summary>
        protected override String GetLocalizedItem(Int32 value)
        {
            // 2147467264 keeps bits 14-30. The sign bit is dropped, so a negative code is matched
            // by these bits alone.
            var mainBits = value & 2147467264;
            // The subtype is 0-31 and refines only the kinds that switch on it below. Other kinds
            // ignore it.
            var subBits = value & 31;
            // 768 keeps bits 8 and 9, so the result is 0, 256, 512 or 768. Only the type branch
            // reads it.
            var level3 = value & 768;
            Int32 rawBits;
            switch (mainBits)
            {
                // Main-kind values must stay distinct, since C# rejects duplicate case labels.
                // Several different codes still return the same name (Login, User, Role, Index and
                // others), so a name does not identify one code.
                case 196608:
                    return Names.Tree;

                case 393216:
                    return Names.Server;

                case 589824:
                    switch (subBits)
                    {
                        case 5:
                            return Names.Database_Contained_Partial;

                        case 6:
                            return Names.Database_Contained_Full;

                        default:
                            return Names.Database;
                    }
                case 655360:
                    return Names.Assembly;

                case 786432:
                    return Names.AssemblyFile;

                case 1114112:
                    return Names.AsymmetricKey;

                case 1179648:
                    return Names.Certificate;

                case 1310720:
                    return Names.FileGroup;

                case 268500992:
                    return Names.Federation;

                case 33816576:
                    return Names.FederationDistribution;

                case 1572864:
                    return Names.PartitionScheme;

                case 2228224:
                    return Names.DDLTrigger;

                case 2359296:
                    return Names.DMLTrigger;

                case 2162688:
                    return Names.PartitionFunction;

                case 2621440:
                    return Names.Schema;

                case 34078720:
                    return Names.Owner;

                // The table-type subtype is checked first, so a code with subtype 6 is a table
                // type whatever its level bits hold.
                case 3145728:
                    if (subBits == 6)
                    {
                        return Names.TableType;
                    }
                    // Example: 3145728 | 512 gives UserType. With both level bits set (768) it
                    // falls to the plain Type name.
                    switch (level3)
                    {
                        case 256:
                            return Names.SystemType;

                        case 512:
                            return Names.UserType;

                        default:
                            return Names.Type;
                    }
                case 69206016:
                    return Names.FullTextCatalog;

                case 138412032:
                    return Names.FullTextStopList;

                case 100663296:
                    return Names.Contract;

                case 68157440:
                    switch (subBits)
                    {
                        case 9:
                            return Names.DatabaseFile_Filestream;

                        case 6:
                            return Names.DatabaseFile_FullText;

                        case 5:
                            return Names.DatabaseFile_Log;

                        case 3:
                            return Names.DatabaseFile_Rows;

                        default:
                            return Names.DatabaseFile;
                    }
                case 71303168:
                    return Names.EndPoint;

                case 83886080:
                    return Names.MessageType;

                case 136314880:
                    return Names.PlanGuide;

                case 134348800:
                    return Names.RemoteServiceBinding;

                case 134479872:
                    return Names.Route;

                case 134283264:
                    return Names.Service;

                case 35651584:
                    return Names.SymmetricKey;

                case 0:
                    return Names.None;

                case 4259840:
                    return Names.Default;

                case 4325376:
                    return Names.Function;

                case 67633152:
                    return Names.Aggregate;

                case 4456448:
                    switch (subBits)
                    {
                        // Subtypes 3 and 5 share the stored-procedure name.
                        case 3:
                        case 5:
                            return Names.StoredProcedure;

                        case 6:
                            return Names.ExtendedProcedure;

                        default:
                            return Names.Procedure;
                    }
                case 67371008:
                    return Names.NumberedProcedure;

                case 4718592:
                    return Names.Rule;

                case 5242880:
                    return Names.Synonym;

                // Example: 6291456 | 5 returns Table_File. Any other subtype returns Table.
                case 6291456:
                    if (subBits == 5)
                    {
                        return Names.Table_File;
                    }
                    return Names.Table;

                case 8454144:
                    return Names.View;

                case 8519680:
                    return Names.XMLCollection;

                case 34603008:
                    // This is the same value as subBits, masked again.
                    rawBits = value & 31;
                    // Only subtypes 0, 3 and 5 are accepted for keys. Any other subtype throws
                    // instead of falling back to a generic name like the other branches do.
                    switch (rawBits)
                    {
                        case 3:
                            return Names.KeyPrimary;

                        case 5:
                            return Names.KeyUnique;

                        case 0:
                            return Names.Key;

                        default:
                            throw new ApplicationException("Wrong logical branch.");
                    }
                case 50331648:
                    return Names.DefaultDRI;

                case 8650752:
                    return Names.Check;

                case 8912896:
                    switch (subBits)
                    {
                        case 5:
                            return Names.Column_Computed;

                        case 6:
                            return Names.Column_Identity;

                        case 9:
                            return Names.Column_Sparse;

                        case 10:
                            return Names.Column_Set;

                        case 12:
                            return Names.Column_Filestream;

                        default:
                            return Names.Column;
                    }
                case 10485760:
                    return Names.ForeignKey;

                case 12582912:
                    // Subtypes that share a case get one name, e.g. 10 and 12 for XML, 17 and 18
                    // for spatial. Unlisted subtypes show the generic Index name.
                    switch (subBits)
                    {
                        case 10:
                        case 12:
                            return Names.XMLIndex;

                        case 3:
                            return Names.HEAPIndex;

                        case 17:
                        case 18:
                            return Names.SpatialIndex;

                        case 20:
                            return Names.Index_Columnstore;

                        default:
                            return Names.Index;
                    }
                case 16842752:
                    switch (subBits)
                    {
                        case 6:
                            return Names.Parameter_Output;

                        case 9:
                            return Names.Parameter_CursorRef;

                        case 5:
                            return Names.Parameter_ReturnValue;

                        default:
                            return Names.Parameter;
                    }
                // This code shares the Parameter name with the default subtype of the parameter
                // branch above.
                case 67174400:
                    return Names.Parameter;

                case 16908288:
                    return Names.Statistic;

                case 150994944:
                    return Names.FullTextIndex;

                case 167772160:
                    return Names.FullTextIndexColumn;

                case 20971520:
                    return Names.ExtendedProperty;

                case 18874368:
                    return Names.PermissionHolder;

                case 25165824:
                    switch (subBits)
                    {
                        case 3:
                            return Names.Permission_Grant;

                        case 5:
                            return Names.Permission_GrantWithGrantOption;

                        case 6:
                            return Names.Permission_Deny;

                        case 9:
                            return Names.Permission_Revoke;

                        default:
                            return Names.Permission;
                    }
                case 142606336:
                    return Names.FullTextStopWord;

                case 17039360:
                    switch (subBits)
                    {
                        // Subtype 0 is the generic principal. Any subtype not listed here shows as
                        // User, not as the generic name.
                        case 0:
                            return Names.DatabasePrincipal;

                        case 6:
                            return Names.Role;

                        case 17:
                            return Names.ApplicationRole;

                        default:
                            return Names.User;
                    }
                case 17301504:
                    switch (subBits)
                    {
                        // Any subtype other than 0 and 6 shows as Login.
                        case 0:
                            return Names.ServerPrincipal;

                        case 6:
                            return Names.ServerRole;

                        default:
                            return Names.Login;
                    }
                case 17825792:
                    return Names.Credential;

                case 67239936:
                    return Names.DatabasePrincipalAlias;

                case 41943040:
                    return Names.RoleMember;

                case 268566528:
                    return Names.DDLServerTrigger;

                case 268697600:
                    return Names.MaintenancePlan;

                case 268959744:
                    return Names.SqlServerLog;

                case 269484032:
                    return Names.Trace;

                case 270532608:
                    return Names.Activity;

                case 272629760:
                    return Names.ErrorLog;

                case 276824064:
                    return Names.ResourceGovernor;

                case 285212672:
                    return Names.Alert;

                case 301989888:
                    return Names.Operator;

                case 335544320:
                    return Names.Job;

                case 9437184:
                    return Names.DataTransformationService;

                case 327680:
                    return Names.LinkedServer;

                case 402653184:
                    return Names.Sequence;

                case 536936448:
                    return Names.Constraint;

                case 537133056:
                    return Names.Login;

                case 537395200:
                    return Names.Object;

                case 538968064:
                    return Names.User;

                case 541065216:
                    return Names.ProcedureOrScalarFunction;

                case 1074003968:
                    return Names.Dataspace;

                case 537001984:
                    return Names.ApplicationRole;

                case 537919488:
                    return Names.Role;

                case 536887296:
                    return Names.StoredProcedure;

                case 1073872896:
                    return Names.Index;

                case 805306368:
                    return Names.XMLIndex;

                case 1107296256:
                    return Names.SpatialIndex;

                // Unrecognized kinds show as None, the same text as code 0.
                default:
                    return Names.None;
            }
        }
    }
}
