/*
 * Defines the integer type codes for SQL Server schema objects and the registry of TypeInfo
 * objects built from them. A full type index is a base value from Indexes OR-ed with optional
 * extension fields in the low bits: a Sub kind in bits 0–4, a Lang flag in bits 6–7 and a Define
 * flag in bits 8–9. Each extension class pairs its mask with a GetName resolver and its allowed
 * values in one shared ExtensionInfo. The Infos static constructor builds a TypeInfo for Tree and
 * for every Indexes constant, handing each the shared Dictionary plus either the ExtensionInfos
 * that apply or a TypeGroup of member indexes. Its last step installs TypeEncryptor, which strips
 * the extension bits with TypeIndexMask, looks up the base and renders a readable name for
 * SearchLevels.
 */
using System;
using System.Globalization;
using System.Text;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Types;
using Quest.Schema.Common.Interfaces.Types.Extension;
using Quest.Schema.Common.Interfaces.Tree;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Shared;
namespace Quest.Schema.MSSQL.Interfaces
{
    /// <summary>
    /// The three extension masks, 31, 192 and 768, cover bits 0–4, 6–7 and 8–9. They never overlap
    /// one another, and all of them lie below bit 14, where every Indexes constant begins, so a
    /// base index and its extensions can be combined with OR and split apart again with AND.
    /// </summary>
    public static class ObjType
    {
        /// <summary>
        /// Language flag of a type index. CLR is bit 6 and SQL is bit 7. In Infos, DDLTrigger,
        /// DMLTrigger, Function, Procedure and Type list Lang.ExtensionInfo among their extensions.
        /// </summary>
        public static class Lang
        {
            /// <summary>
            /// 192 = 64 + 128, the two flag bits together. GetName ANDs with it first, so the other
            /// fields of a full type index cannot disturb the match.
            /// </summary>
            public const int Mask = 192;
            public const int CLR = 64;
            public const int SQL = 128;
            /// <summary>
            /// Pairs the mask with the field name "Lang", the GetName resolver and the two allowed
            /// values. The same instance is passed to every TypeInfo that lists it, so each of them
            /// sees identical data.
            /// </summary>
            public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Lang.Mask, nameof(Lang), Lang.GetName, new int[] { Lang.CLR, Lang.SQL });
            /// <summary>
            /// A full type index can be passed as is, because only bits 6–7 are kept. For example,
            /// Procedure|SQL = 4456448|128 masks to 128 and gives "SQL". No flag bits give an empty
            /// string, which TypeEncryptor treats as nothing to append. Both bits set (192) match
            /// no case and come back as the decimal text "192", formatted with the invariant
            /// culture so the result does not depend on the thread culture.
            /// </summary>
            public static string GetName(int extension)
            {
                switch (extension & Lang.Mask)
                {
                    case Lang.CLR:
                        return nameof(Lang.CLR);
                    case Lang.SQL:
                        return nameof(Lang.SQL);
                    case 0:
                        return String.Empty;
                    default:
                        return (extension & Lang.Mask).ToString(CultureInfo.InvariantCulture);
                }
            }
            /// <summary>
            /// Tests bit 6 alone and does not require bit 7 to be clear, so for a value carrying
            /// both bits (…|192) IsCLR and IsSQL both return true. For example,
            /// Procedure|Regular|CLR = 4456448|3|64 = 4456515, and 4456515 &amp; 64 = 64 gives
            /// true.
            /// </summary>
            public static bool IsCLR(int typeIndex)
            {
                return (typeIndex & Lang.CLR) == Lang.CLR;
            }
            /// <summary>
            /// Applies the same bit-6 test to the type index of the last level only, read through
            /// LastLevelTypeIndex. The earlier levels of the search path are not examined.
            /// </summary>
            public static bool IsCLR(SearchLevels levels)
            {
                return (levels.LastLevelTypeIndex & Lang.CLR) == Lang.CLR;
            }
            /// <summary>
            /// Mirrors IsCLR for bit 7. For example, Procedure|Regular|SQL = 4456579, and 4456579
            /// &amp; 128 = 128 gives true.
            /// </summary>
            public static bool IsSQL(int typeIndex)
            {
                return (typeIndex & Lang.SQL) == Lang.SQL;
            }
            /// <summary>
            /// Reads only LastLevelTypeIndex, like the CLR overload, and returns true whenever bit
            /// 7 is set there, whatever the Lang field holds otherwise.
            /// </summary>
            public static bool IsSQL(SearchLevels levels)
            {
                return (levels.LastLevelTypeIndex & Lang.SQL) == Lang.SQL;
            }
        }
        /// <summary>
        /// Precomposed full type indexes: each is a base Indexes value, on its own or OR-ed with a
        /// Sub kind. These arrays are separate objects from the TypeGroup lists built in Infos for
        /// groups of similar names, so editing an entry in one place does not change the other.
        /// </summary>
        public static class NamedArrays
        {
            /// <summary>
            /// A single entry: ServerPrincipal 17301504 | Role 6 = 17301510.
            /// </summary>
            public static readonly int[] SERVER_ROLE = {Indexes.ServerPrincipal | Sub.ServerPrincipal.Role};
            /// <summary>
            /// Holds the four server principal kinds other than Role. For example,
            /// ServerPrincipal|SQL = 17301504|3 = 17301507, and ServerPrincipal|Windows = 17301509.
            /// </summary>
            public static readonly int[] LOGIN = {Indexes.ServerPrincipal | Sub.ServerPrincipal.MappedAsymmetricKey, Indexes.ServerPrincipal | Sub.ServerPrincipal.MappedCertificate, Indexes.ServerPrincipal | Sub.ServerPrincipal.SQL, Indexes.ServerPrincipal | Sub.ServerPrincipal.Windows};
            /// <summary>
            /// A single entry: DatabasePrincipal 17039360 | ApplicationRole 17 = 17039377.
            /// </summary>
            public static readonly int[] APPLICATION_ROLE = {Indexes.DatabasePrincipal | Sub.DatabasePrincipal.ApplicationRole};
            /// <summary>
            /// DatabasePrincipal|Role = 17039360|6 = 17039366. The base is the same as
            /// APPLICATION_ROLE and USER; only the low five bits tell the three apart.
            /// </summary>
            public static readonly int[] ROLE = {Indexes.DatabasePrincipal | Sub.DatabasePrincipal.Role};
            /// <summary>
            /// Six of the eight DatabasePrincipal sub values appear here, all except Role (6) and
            /// ApplicationRole (17), which have their own arrays above. For example,
            /// DatabasePrincipal|MappedLogin = 17039360|3 = 17039363.
            /// </summary>
            public static readonly int[] USER = {Indexes.DatabasePrincipal | Sub.DatabasePrincipal.MappedAsymmetricKey, Indexes.DatabasePrincipal | Sub.DatabasePrincipal.MappedCertificate, Indexes.DatabasePrincipal | Sub.DatabasePrincipal.MappedLogin, Indexes.DatabasePrincipal | Sub.DatabasePrincipal.WithoutLogin, Indexes.DatabasePrincipal | Sub.DatabasePrincipal.DirectDatabasePrincipal, Indexes.DatabasePrincipal | Sub.DatabasePrincipal.DirectWindowsPrincipal};
            /// <summary>
            /// Unlike the other arrays, these are bare base indexes with no Sub bits. Both kinds of
            /// Key, Primary (3) and Unique (5), share the base 34603008 listed here.
            /// </summary>
            public static readonly int[] CONSTRAINT = {Indexes.Key, Indexes.ForeignKey, Indexes.Check, Indexes.DefaultDRI};
            /// <summary>
            /// Four index kinds from Sub.Index: HEAP, PrimaryKey, UserDefined and UniqueKey. For
            /// example, Index|HEAP = 12582912|3 = 12582915, and Index|UniqueKey = 12582921.
            /// </summary>
            public static readonly int[] DataIndex = {Indexes.Index | Sub.Index.HEAP, Indexes.Index | Sub.Index.PrimaryKey, Indexes.Index | Sub.Index.UserDefined, Indexes.Index | Sub.Index.UniqueKey};
        }
        /// <summary>
        /// Origin flag of a type index in bits 8 and 9: System or User. Inside this class the
        /// simple name System resolves to the constant below, not to the System namespace, so any
        /// reference to that namespace here needs global:: qualification. In Infos, Assembly,
        /// DatabasePrincipal, FileGroup, FullTextStopList, Schema, ServerPrincipal and Type list
        /// Define.ExtensionInfo.
        /// </summary>
        public static class Define
        {
            /// <summary>
            /// 768 = 256 + 512, the two origin bits together. It sits directly above the Lang bits,
            /// with no overlap.
            /// </summary>
            public const int Mask = 768;
            public const int System = 256;
            public const int User = 512;
            /// <summary>
            /// Shared by every TypeInfo that lists it. In each list that has both, it follows the
            /// Sub ExtensionInfo, as with DatabasePrincipal, FileGroup and ServerPrincipal.
            /// </summary>
            public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Define.Mask, nameof(Define), Define.GetName, new int[] { Define.System, Define.User });
            /// <summary>
            /// Keeps only bits 8–9. For example, Schema|User = 2621440|512 = 2621952 masks to 512
            /// and gives "User". No flag gives an empty string, and both bits (768) give the text
            /// "768".
            /// </summary>
            public static string GetName(int extension)
            {
                switch (extension & Define.Mask)
                {
                    case Define.System:
                        return nameof(Define.System);
                    case Define.User:
                        return nameof(Define.User);
                    case 0:
                        return String.Empty;
                    default:
                        return (extension & Define.Mask).ToString(CultureInfo.InvariantCulture);
                }
            }
            /// <summary>
            /// Checks bit 8 alone, so a value with both origin bits (…|768) passes both IsSystem
            /// and IsUser. The qualified ObjType.Define.System and the bare System in the overload
            /// below name the same constant 256.
            /// </summary>
            public static bool IsSystem(int typeIndex)
            {
                return (typeIndex & ObjType.Define.System) == ObjType.Define.System;
            }
            /// <summary>
            /// Same bit-8 test on the last level's type index in the search path. For example, a
            /// last level of FileGroup|Data|System = 1310720|3|256 = 1310979 gives true.
            /// </summary>
            public static bool IsSystem(SearchLevels levels)
            {
                return (levels.LastLevelTypeIndex & Define.System) == Define.System;
            }
            /// <summary>
            /// True whenever bit 9 is set. For example, 2621952 (Schema|User) &amp; 512 = 512. The
            /// Lang and Sub bits do not affect the result.
            /// </summary>
            public static bool IsUser(int typeIndex)
            {
                return (typeIndex & User) == User;
            }
            /// <summary>
            /// Reads only LastLevelTypeIndex, so a User flag on an earlier level of the path does
            /// not count.
            /// </summary>
            public static bool IsUser(SearchLevels levels)
            {
                return (levels.LastLevelTypeIndex & User) == User;
            }
        }
        /// <summary>
        /// Kind field in bits 0–4, read relative to the base type: the same number means different
        /// kinds under different bases. For example, 3 is Regular for Table and Procedure, Data for
        /// FileGroup, Native for Type and SQL for ServerPrincipal. Every value defined here sets
        /// exactly two of the five bits (3, 5, 6, 9, 10, 12, 17, 18 and 20), so 0 and values such
        /// as 4 or 24 fall outside the named cases.
        /// </summary>
        public static class Sub
        {
            /// <summary>
            /// 31 = bits 0–4. Bit 5 (32) is left between Sub and Lang and is not read by any mask
            /// in this file.
            /// </summary>
            public const int Mask = 31;
            /// <summary>
            /// Database kinds. Database.ExtensionInfo is listed only by the Database TypeInfo in
            /// this file.
            /// </summary>
            public static class Database
            {
                public const int Regular = 3;
                public const int Contained_Partial = 5;
                public const int Contained_Full = 6;
                /// <summary>
                /// Every Sub ExtensionInfo reuses Sub.Mask and the name "Sub" and differs only in
                /// its resolver and value list. Which one applies is therefore decided by the base
                /// type whose ExtensionInfoList holds it, not by the bits themselves.
                /// </summary>
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.Database.GetName, new int[] { Sub.Database.Regular, Sub.Database.Contained_Partial, Sub.Database.Contained_Full });
                /// <summary>
                /// Database|Contained_Full = 589824|6 = 589830. Masking with 31 leaves 6, which
                /// gives "Contained_Full". A value of 4 has no case and returns "4"; a value of 0
                /// returns an empty string.
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.Database.Regular:
                            return nameof(Sub.Database.Regular);
                        case Sub.Database.Contained_Partial:
                            return nameof(Sub.Database.Contained_Partial);
                        case Sub.Database.Contained_Full:
                            return nameof(Sub.Database.Contained_Full);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Table kinds: Regular (3) and File (5). Only the Table TypeInfo lists this
            /// ExtensionInfo.
            /// </summary>
            public static class Table
            {
                public const int File = 5;
                public const int Regular = 3;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.Table.GetName, new int[] { Sub.Table.File, Sub.Table.Regular });
                /// <summary>
                /// Table|File = 6291456|5 = 6291461, and 6291461 &amp; 31 = 5 gives "File". The
                /// order of the cases does not matter because each value is distinct.
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.Table.File:
                            return nameof(Sub.Table.File);
                        case Sub.Table.Regular:
                            return nameof(Sub.Table.Regular);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Function kinds. Function|Scalar = 4325376|5 = 4325381 is the exact value listed in
            /// the ProcedureOrScalarFunction group.
            /// </summary>
            public static class Function
            {
                public const int Table = 3;
                public const int Scalar = 5;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.Function.GetName, new int[] { Sub.Function.Table, Sub.Function.Scalar });
                /// <summary>
                /// A result of "Table" here is the Sub kind of a function and is unrelated to the
                /// Table base type. For example, 4325379 &amp; 31 = 3 gives "Table".
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.Function.Table:
                            return nameof(Sub.Function.Table);
                        case Sub.Function.Scalar:
                            return nameof(Sub.Function.Scalar);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// The FileGroup TypeInfo combines this field with Define. For example,
            /// FileGroup|Filestream|System = 1310720|5|256 = 1310981: this resolver yields
            /// "Filestream" and Define.GetName yields "System".
            /// </summary>
            public static class FileGroup
            {
                public const int Data = 3;
                public const int Filestream = 5;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.FileGroup.GetName, new int[] { Sub.FileGroup.Data, Sub.FileGroup.Filestream });
                /// <summary>
                /// Reads only the low five bits, so the Define bits in 1310981 do not affect the
                /// result. A value of 6 under FileGroup gives "6".
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.FileGroup.Data:
                            return nameof(Sub.FileGroup.Data);
                        case Sub.FileGroup.Filestream:
                            return nameof(Sub.FileGroup.Filestream);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Only Range (3) is named, so any other nonzero kind comes back as a number. For
            /// example, PartitionFunction|5 gives "5".
            /// </summary>
            public static class PartitionFunction
            {
                public const int Range = 3;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.PartitionFunction.GetName, new int[] { Sub.PartitionFunction.Range });
                /// <summary>
                /// PartitionFunction|Range = 2162688|3 = 2162691, which gives "Range". A value of 0
                /// gives an empty string.
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.PartitionFunction.Range:
                            return nameof(Sub.PartitionFunction.Range);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Procedure kinds: Regular (3), ReplicationFilter (5) and Extended (6). The Procedure
            /// TypeInfo pairs this field with Lang.
            /// </summary>
            public static class Procedure
            {
                public const int Extended = 6;
                public const int ReplicationFilter = 5;
                public const int Regular = 3;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.Procedure.GetName, new int[] { Sub.Procedure.Extended, Sub.Procedure.ReplicationFilter, Sub.Procedure.Regular });
                /// <summary>
                /// Inside Sub.Procedure the unqualified name Procedure refers to this class itself,
                /// so these cases use the same constants as the qualified form elsewhere. For
                /// example, Procedure|Extended = 4456448|6 = 4456454 gives "Extended".
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Procedure.Extended:
                            return nameof(Procedure.Extended);
                        case Procedure.ReplicationFilter:
                            return nameof(Procedure.ReplicationFilter);
                        case Procedure.Regular:
                            return nameof(Procedure.Regular);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Eight database principal kinds, using eight of the ten two-bit values that fit in
            /// five bits. Role (6) and ApplicationRole (17) are the values picked out by the Role
            /// and ApplicationRole groups in Infos.
            /// </summary>
            public static class DatabasePrincipal
            {
                public const int MappedLogin = 3;
                public const int WithoutLogin = 5;
                public const int Role = 6;
                public const int DirectDatabasePrincipal = 9;
                public const int MappedAsymmetricKey = 10;
                public const int MappedCertificate = 12;
                public const int ApplicationRole = 17;
                public const int DirectWindowsPrincipal = 18;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.DatabasePrincipal.GetName, new int[] { Sub.DatabasePrincipal.MappedLogin, Sub.DatabasePrincipal.WithoutLogin, Sub.DatabasePrincipal.Role, Sub.DatabasePrincipal.DirectDatabasePrincipal, Sub.DatabasePrincipal.MappedAsymmetricKey, Sub.DatabasePrincipal.MappedCertificate, Sub.DatabasePrincipal.ApplicationRole, Sub.DatabasePrincipal.DirectWindowsPrincipal });
                /// <summary>
                /// DatabasePrincipal|ApplicationRole = 17039377, and 17039377 &amp; 31 = 17 gives
                /// "ApplicationRole". The Define bits that DatabasePrincipal may carry are ignored
                /// here.
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.DatabasePrincipal.MappedLogin:
                            return nameof(Sub.DatabasePrincipal.MappedLogin);
                        case Sub.DatabasePrincipal.WithoutLogin:
                            return nameof(Sub.DatabasePrincipal.WithoutLogin);
                        case Sub.DatabasePrincipal.Role:
                            return nameof(Sub.DatabasePrincipal.Role);
                        case Sub.DatabasePrincipal.DirectDatabasePrincipal:
                            return nameof(Sub.DatabasePrincipal.DirectDatabasePrincipal);
                        case Sub.DatabasePrincipal.MappedAsymmetricKey:
                            return nameof(Sub.DatabasePrincipal.MappedAsymmetricKey);
                        case Sub.DatabasePrincipal.MappedCertificate:
                            return nameof(Sub.DatabasePrincipal.MappedCertificate);
                        case Sub.DatabasePrincipal.ApplicationRole:
                            return nameof(Sub.DatabasePrincipal.ApplicationRole);
                        case Sub.DatabasePrincipal.DirectWindowsPrincipal:
                            return nameof(Sub.DatabasePrincipal.DirectWindowsPrincipal);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Normal (3) and Broken (5). The DatabasePrincipalAlias TypeInfo lists this field and
            /// is configured with TypeInfoConfig.None rather than Named.
            /// </summary>
            public static class DatabasePrincipalAlias
            {
                public const int Normal = 3;
                public const int Broken = 5;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.DatabasePrincipalAlias.GetName, new int[] { Sub.DatabasePrincipalAlias.Normal, Sub.DatabasePrincipalAlias.Broken });
                /// <summary>
                /// DatabasePrincipalAlias|Broken = 67239936|5 = 67239941, which gives "Broken". A
                /// value of 6 gives "6".
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.DatabasePrincipalAlias.Normal:
                            return nameof(Sub.DatabasePrincipalAlias.Normal);
                        case Sub.DatabasePrincipalAlias.Broken:
                            return nameof(Sub.DatabasePrincipalAlias.Broken);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Server principal kinds. Role (6), MappedAsymmetricKey (10) and MappedCertificate
            /// (12) reuse the numbers of the same-named DatabasePrincipal kinds, so only the base
            /// index tells a server principal from a database principal.
            /// </summary>
            public static class ServerPrincipal
            {
                public const int SQL = 3;
                public const int Windows = 5;
                public const int Role = 6;
                public const int MappedAsymmetricKey = 10;
                public const int MappedCertificate = 12;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.ServerPrincipal.GetName, new int[] { Sub.ServerPrincipal.SQL, Sub.ServerPrincipal.Windows, Sub.ServerPrincipal.Role, Sub.ServerPrincipal.MappedAsymmetricKey, Sub.ServerPrincipal.MappedCertificate });
                /// <summary>
                /// ServerPrincipal|Role = 17301510, and 17301510 &amp; 31 = 6 gives "Role". A value
                /// of 9 matches DatabasePrincipal's DirectDatabasePrincipal but has no case here,
                /// so it returns "9".
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.ServerPrincipal.SQL:
                            return nameof(Sub.ServerPrincipal.SQL);
                        case Sub.ServerPrincipal.Windows:
                            return nameof(Sub.ServerPrincipal.Windows);
                        case Sub.ServerPrincipal.Role:
                            return nameof(Sub.ServerPrincipal.Role);
                        case Sub.ServerPrincipal.MappedAsymmetricKey:
                            return nameof(Sub.ServerPrincipal.MappedAsymmetricKey);
                        case Sub.ServerPrincipal.MappedCertificate:
                            return nameof(Sub.ServerPrincipal.MappedCertificate);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Nine index kinds, using every two-bit value in five bits except 24. In Infos, HEAP,
            /// UserDefined, PrimaryKey, UniqueKey and ColumnStore are members of the DataIndex
            /// group, the two XML kinds of XmlIndex, and the two spatial kinds of SpatialIndex.
            /// </summary>
            public static class Index
            {
                public const int HEAP = 3;
                public const int UserDefined = 5;
                public const int PrimaryKey = 6;
                public const int UniqueKey = 9;
                public const int XMLPrimary = 10;
                public const int XMLSecondary = 12;
                public const int SpatialGeometric = 17;
                public const int SpatialGeographic = 18;
                public const int ColumnStore = 20;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.Index.GetName, new int[] { Sub.Index.HEAP, Sub.Index.UserDefined, Sub.Index.PrimaryKey, Sub.Index.UniqueKey, Sub.Index.XMLPrimary, Sub.Index.XMLSecondary, Sub.Index.SpatialGeometric, Sub.Index.SpatialGeographic, Sub.Index.ColumnStore });
                /// <summary>
                /// Index|ColumnStore = 12582912|20 = 12582932, which gives "ColumnStore". The
                /// unused two-bit value 24 returns "24".
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.Index.HEAP:
                            return nameof(Sub.Index.HEAP);
                        case Sub.Index.UserDefined:
                            return nameof(Sub.Index.UserDefined);
                        case Sub.Index.PrimaryKey:
                            return nameof(Sub.Index.PrimaryKey);
                        case Sub.Index.UniqueKey:
                            return nameof(Sub.Index.UniqueKey);
                        case Sub.Index.XMLPrimary:
                            return nameof(Sub.Index.XMLPrimary);
                        case Sub.Index.XMLSecondary:
                            return nameof(Sub.Index.XMLSecondary);
                        case Sub.Index.SpatialGeometric:
                            return nameof(Sub.Index.SpatialGeometric);
                        case Sub.Index.SpatialGeographic:
                            return nameof(Sub.Index.SpatialGeographic);
                        case Sub.Index.ColumnStore:
                            return nameof(Sub.Index.ColumnStore);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Key kinds: Primary (3) and Unique (5). These are separate from Sub.Index.PrimaryKey
            /// (6) and UniqueKey (9), which apply under the Index base instead.
            /// </summary>
            public static class Key
            {
                public const int Primary = 3;
                public const int Unique = 5;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.Key.GetName, new int[] { Sub.Key.Primary, Sub.Key.Unique });
                /// <summary>
                /// Key|Unique = 34603008|5 = 34603013, which gives "Unique".
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.Key.Primary:
                            return nameof(Sub.Key.Primary);
                        case Sub.Key.Unique:
                            return nameof(Sub.Key.Unique);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Six column kinds. Only the Column TypeInfo lists this field, and it is configured as
            /// a child type.
            /// </summary>
            public static class Column
            {
                public const int Regular = 3;
                public const int Computed = 5;
                public const int Identity = 6;
                public const int Sparse = 9;
                public const int Set = 10;
                public const int Filestream = 12;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.Column.GetName, new int[] { Sub.Column.Regular, Sub.Column.Computed, Sub.Column.Identity, Sub.Column.Sparse, Sub.Column.Set, Sub.Column.Filestream });
                /// <summary>
                /// Column|Identity = 8912896|6 = 8912902, which gives "Identity". Column|Filestream
                /// = 8912908 gives "Filestream".
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.Column.Regular:
                            return nameof(Sub.Column.Regular);
                        case Sub.Column.Computed:
                            return nameof(Sub.Column.Computed);
                        case Sub.Column.Identity:
                            return nameof(Sub.Column.Identity);
                        case Sub.Column.Sparse:
                            return nameof(Sub.Column.Sparse);
                        case Sub.Column.Set:
                            return nameof(Sub.Column.Set);
                        case Sub.Column.Filestream:
                            return nameof(Sub.Column.Filestream);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Parameter kinds: Regular, ReturnValue, Output and CursorRef.
            /// </summary>
            public static class Parameter
            {
                public const int Regular = 3;
                public const int ReturnValue = 5;
                public const int Output = 6;
                public const int CursorRef = 9;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.Parameter.GetName, new int[] { Sub.Parameter.Regular, Sub.Parameter.ReturnValue, Sub.Parameter.Output, Sub.Parameter.CursorRef });
                /// <summary>
                /// Parameter|ReturnValue = 16842752|5 = 16842757, which gives "ReturnValue". A
                /// value of 10 has no case here and returns "10".
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.Parameter.Regular:
                            return nameof(Sub.Parameter.Regular);
                        case Sub.Parameter.ReturnValue:
                            return nameof(Sub.Parameter.ReturnValue);
                        case Sub.Parameter.Output:
                            return nameof(Sub.Parameter.Output);
                        case Sub.Parameter.CursorRef:
                            return nameof(Sub.Parameter.CursorRef);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Permission action kinds. The PermissionAction TypeInfo carries this field while
            /// being configured with TypeInfoConfig.None.
            /// </summary>
            public static class PermissionAction
            {
                public const int Grant = 3;
                public const int GrantWithGrantOption = 5;
                public const int Deny = 6;
                public const int Revoke = 9;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.PermissionAction.GetName, new int[] { Sub.PermissionAction.Grant, Sub.PermissionAction.GrantWithGrantOption, Sub.PermissionAction.Deny, Sub.PermissionAction.Revoke });
                /// <summary>
                /// PermissionAction|Deny = 25165824|6 = 25165830, which gives "Deny".
                /// PermissionAction|Revoke = 25165833 gives "Revoke".
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.PermissionAction.Grant:
                            return nameof(Sub.PermissionAction.Grant);
                        case Sub.PermissionAction.GrantWithGrantOption:
                            return nameof(Sub.PermissionAction.GrantWithGrantOption);
                        case Sub.PermissionAction.Deny:
                            return nameof(Sub.PermissionAction.Deny);
                        case Sub.PermissionAction.Revoke:
                            return nameof(Sub.PermissionAction.Revoke);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Indexed column kinds: Regular (3) and Included (5).
            /// </summary>
            public static class IndexedColumn
            {
                public const int Regular = 3;
                public const int Included = 5;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.IndexedColumn.GetName, new int[] { Sub.IndexedColumn.Regular, Sub.IndexedColumn.Included });
                /// <summary>
                /// A value carrying 5 in its low five bits gives "Included", and 3 gives "Regular".
                /// Other nonzero values come back as their decimal text.
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.IndexedColumn.Regular:
                            return nameof(Sub.IndexedColumn.Regular);
                        case Sub.IndexedColumn.Included:
                            return nameof(Sub.IndexedColumn.Included);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// None (3) is a real nonzero kind. It is distinct from the empty string that GetName
            /// returns for 0.
            /// </summary>
            public static class TriggerEvent
            {
                public const int None = 3;
                public const int First = 5;
                public const int Last = 6;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.TriggerEvent.GetName, new int[] { Sub.TriggerEvent.None, Sub.TriggerEvent.First, Sub.TriggerEvent.Last });
                /// <summary>
                /// A value with 3 in its low five bits gives the text "None", while a value with 0
                /// there gives an empty string, so the two cases stay distinguishable.
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.TriggerEvent.None:
                            return nameof(Sub.TriggerEvent.None);
                        case Sub.TriggerEvent.First:
                            return nameof(Sub.TriggerEvent.First);
                        case Sub.TriggerEvent.Last:
                            return nameof(Sub.TriggerEvent.Last);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Assembly file kinds: DLL (3) and Extended (5). Only the AssemblyFile TypeInfo lists
            /// this field.
            /// </summary>
            public static class AssemblyFile
            {
                public const int DLL = 3;
                public const int Extended = 5;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.AssemblyFile.GetName, new int[] { Sub.AssemblyFile.DLL, Sub.AssemblyFile.Extended });
                /// <summary>
                /// AssemblyFile|DLL = 786432|3 = 786435, which gives "DLL".
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.AssemblyFile.DLL:
                            return nameof(Sub.AssemblyFile.DLL);
                        case Sub.AssemblyFile.Extended:
                            return nameof(Sub.AssemblyFile.Extended);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// The Type TypeInfo is the only entry that combines all three fields. For example,
            /// Type|Table|User = 3145728|6|512 = 3146246.
            /// </summary>
            public static class Type
            {
                public const int Native = 3;
                public const int Derived = 5;
                public const int Table = 6;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.Type.GetName, new int[] { Sub.Type.Native, Sub.Type.Derived, Sub.Type.Table });
                /// <summary>
                /// For 3146246, masking with 31 leaves 6, which gives "Table". The User bit is read
                /// separately by Define.GetName.
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.Type.Native:
                            return nameof(Sub.Type.Native);
                        case Sub.Type.Derived:
                            return nameof(Sub.Type.Derived);
                        case Sub.Type.Table:
                            return nameof(Sub.Type.Table);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Database file kinds: Rows, Log, Fulltext and Filestream. These numbers are unrelated
            /// to FileGroup's Filestream (5) or Column's Filestream (12).
            /// </summary>
            public static class DatabaseFile
            {
                public const int Rows = 3;
                public const int Log = 5;
                public const int Fulltext = 6;
                public const int Filestream = 9;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.DatabaseFile.GetName, new int[] { Sub.DatabaseFile.Rows, Sub.DatabaseFile.Log, Sub.DatabaseFile.Fulltext, Sub.DatabaseFile.Filestream });
                /// <summary>
                /// DatabaseFile|Log = 68157440|5 = 68157445, which gives "Log".
                /// DatabaseFile|Filestream = 68157449 gives "Filestream".
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.DatabaseFile.Rows:
                            return nameof(Sub.DatabaseFile.Rows);
                        case Sub.DatabaseFile.Log:
                            return nameof(Sub.DatabaseFile.Log);
                        case Sub.DatabaseFile.Fulltext:
                            return nameof(Sub.DatabaseFile.Fulltext);
                        case Sub.DatabaseFile.Filestream:
                            return nameof(Sub.DatabaseFile.Filestream);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            /// <summary>
            /// Only Range (3) is named.
            /// </summary>
            public static class FederationDistribution
            {
                public const int Range = 3;
                public static readonly ExtensionInfo ExtensionInfo = new ExtensionInfo(Sub.Mask, nameof(Sub), Sub.FederationDistribution.GetName, new int[] { Sub.FederationDistribution.Range });
                /// <summary>
                /// FederationDistribution|Range = 33816576|3 = 33816579, which gives "Range". Any
                /// other nonzero kind returns its number.
                /// </summary>
                public static string GetName(int extension)
                {
                    switch (extension & Sub.Mask)
                    {
                        case Sub.FederationDistribution.Range:
                            return nameof(Sub.FederationDistribution.Range);
                        case 0:
                            return String.Empty;
                        default:
                            return (extension & Sub.Mask).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
        }
        /// <summary>
        /// Registry of TypeInfo objects for Tree and for every Indexes constant. All of them are
        /// assigned once by the static constructor, which C# runs before any member of Infos is
        /// first accessed. Inside this class the simple names Type and Object denote the fields
        /// below, not System.Type and System.Object.
        /// </summary>
        public static class Infos
        {
            /// <summary>
            /// 2147467264 = 0x7FFFC000, covering bits 14 to 30. ANDing with it clears the Sub, Lang
            /// and Define fields, every other bit below 14 and the sign bit, leaving the base
            /// index. For example, 4456579 &amp; mask = 4456448 (Procedure). Every Indexes constant
            /// lies wholly inside these bits, so masking a bare base leaves it unchanged.
            /// </summary>
            private const int TypeIndexMask = 2147467264;
            /// <summary>
            /// Lookup keyed by base index, consulted by TypeEncryptor. It is created first in the
            /// static constructor because every TypeInfo constructor call receives it.
            /// </summary>
            public static readonly TypeInfoDictionary Dictionary;
            /// <summary>
            /// Its index is the literal 196608 (bits 16 and 17) rather than an Indexes constant. It
            /// shares the Level, Scope and Context flags of Database and Server.
            /// </summary>
            public static readonly TypeInfo Tree;
            public static readonly TypeInfo Activity;
            public static readonly TypeInfo Aggregate;
            public static readonly TypeInfo Alert;
            public static readonly TypeInfo Assembly;
            public static readonly TypeInfo AssemblyFile;
            public static readonly TypeInfo AsymmetricKey;
            public static readonly TypeInfo BrokerPriority;
            public static readonly TypeInfo Certificate;
            public static readonly TypeInfo Check;
            public static readonly TypeInfo Column;
            public static readonly TypeInfo Contract;
            public static readonly TypeInfo Credential;
            /// <summary>
            /// Database and Server are the only entries configured as Connectable. They also carry
            /// Level, Scope and Context, like Tree.
            /// </summary>
            public static readonly TypeInfo Database;
            public static readonly TypeInfo DatabaseFile;
            public static readonly TypeInfo DatabasePrincipal;
            public static readonly TypeInfo DatabasePrincipalAlias;
            public static readonly TypeInfo DataTransformationService;
            public static readonly TypeInfo DDLServerTrigger;
            public static readonly TypeInfo DDLTrigger;
            public static readonly TypeInfo Default;
            public static readonly TypeInfo DefaultDRI;
            public static readonly TypeInfo DMLTrigger;
            public static readonly TypeInfo EndPoint;
            public static readonly TypeInfo ErrorLog;
            public static readonly TypeInfo EventNotification;
            public static readonly TypeInfo ExtendedProperty;
            public static readonly TypeInfo FileGroup;
            public static readonly TypeInfo ForeignKey;
            public static readonly TypeInfo FullTextCatalog;
            public static readonly TypeInfo FullTextIndex;
            public static readonly TypeInfo FullTextIndexColumn;
            public static readonly TypeInfo FullTextStopLanguage;
            public static readonly TypeInfo FullTextStopList;
            public static readonly TypeInfo FullTextStopWord;
            public static readonly TypeInfo Function;
            public static readonly TypeInfo Index;
            public static readonly TypeInfo Job;
            public static readonly TypeInfo Key;
            public static readonly TypeInfo LinkedServer;
            public static readonly TypeInfo MaintenancePlan;
            public static readonly TypeInfo MessageType;
            public static readonly TypeInfo NumberedProcedure;
            public static readonly TypeInfo Operator;
            /// <summary>
            /// Owner is configured with Level and Context but without Scope or Connectable.
            /// </summary>
            public static readonly TypeInfo Owner;
            public static readonly TypeInfo Parameter;
            public static readonly TypeInfo PartitionFunction;
            public static readonly TypeInfo PartitionParameter;
            public static readonly TypeInfo PartitionScheme;
            public static readonly TypeInfo PermissionAction;
            public static readonly TypeInfo PermissionHolder;
            public static readonly TypeInfo PlanGuide;
            public static readonly TypeInfo Procedure;
            public static readonly TypeInfo Queue;
            public static readonly TypeInfo RemoteServiceBinding;
            public static readonly TypeInfo ResourceGovernor;
            public static readonly TypeInfo RoleMember;
            public static readonly TypeInfo Route;
            public static readonly TypeInfo Rule;
            public static readonly TypeInfo Schema;
            public static readonly TypeInfo Sequence;
            public static readonly TypeInfo Server;
            public static readonly TypeInfo ServerPrincipal;
            public static readonly TypeInfo Service;
            public static readonly TypeInfo SqlServerLog;
            public static readonly TypeInfo Statistic;
            public static readonly TypeInfo SymmetricKey;
            public static readonly TypeInfo Synonym;
            public static readonly TypeInfo Table;
            public static readonly TypeInfo Trace;
            public static readonly TypeInfo Type;
            public static readonly TypeInfo View;
            public static readonly TypeInfo XmlSchemaCollection;
            public static readonly TypeInfo Federation;
            public static readonly TypeInfo FederationDistribution;
            /// <summary>
            /// Its index sets bit 29 like the group entries below, yet it is built in the plain
            /// form, with null extensions and a null group.
            /// </summary>
            public static readonly TypeInfo StoredProcedure;
            /// <summary>
            /// Each entry from here to the end is built with a TypeGroup of member indexes. The
            /// index of each sets bit 29 or bit 30 plus one bit from 14 to 28. No ordinary base
            /// sets bit 29 or 30, so a group index never equals a member's base.
            /// </summary>
            public static readonly TypeInfo ConstraintOrComputedColumnBodyObject;
            public static readonly TypeInfo Constraint;
            public static readonly TypeInfo ApplicationRole;
            public static readonly TypeInfo Login;
            public static readonly TypeInfo Object;
            public static readonly TypeInfo Role;
            public static readonly TypeInfo User;
            public static readonly TypeInfo ProcedureOrScalarFunction;
            public static readonly TypeInfo TableOrView;
            public static readonly TypeInfo ConstraintContained;
            public static readonly TypeInfo ColumnAndIndexContained;
            public static readonly TypeInfo BodyContainedObject;
            public static readonly TypeInfo BodyContainedObjectPart;
            public static readonly TypeInfo XmlIndex;
            public static readonly TypeInfo ProcedureBodyObject;
            public static readonly TypeInfo DMLTriggerBodyObject;
            public static readonly TypeInfo ParameterContained;
            public static readonly TypeInfo DataIndex;
            public static readonly TypeInfo Dataspace;
            public static readonly TypeInfo SynonymBaseObject;
            public static readonly TypeInfo RuleOrDefault;
            public static readonly TypeInfo ColumnDefault;
            public static readonly TypeInfo ViewBodyObject;
            public static readonly TypeInfo FunctionBodyObject;
            public static readonly TypeInfo DDLTriggerBodyObject;
            public static readonly TypeInfo SpatialIndex;
            public static readonly TypeInfo DRIDefaultBodyObject;
            /// <summary>
            /// Exposes TypeEncryptor publicly and adds nothing to its result. For example, 0 gives
            /// "None", and a value whose base is found gives that TypeInfo's Name followed by its
            /// extension text.
            /// </summary>
            public static string GetRawName(int value)
            {
                return TypeEncryptor(value);
            }
            /// <summary>
            /// Registers TypeEncryptor as the SearchLevels type-name resolver and
            /// Levels.LevelNameResolver as its begin-tree-level resolver. The static constructor
            /// already calls this as its last step.
            /// </summary>
            public static void InitializeSearchLevelsDebugDisplay()
            {
                SearchLevels.SetTypeNameResolver(TypeEncryptor);
                SearchLevels.SetBeginTreeLevelResolver(Levels.LevelNameResolver);
            }
            /// <summary>
            /// Builds a readable name for a full type index. The base is found by masking, and the
            /// extension text is produced from the unmasked value by that type's ExtensionInfoList.
            /// When no base is found, only the Define and Lang fields are rendered.
            /// </summary>
            private static string TypeEncryptor(int index)
            {
                // Without this early return, 0 would take the fallback path below, where both
                // GetName calls return an empty string, and the result would be "" instead of
                // "None".
                if (index == 0)
                {
                    return "None";
                }
                StringBuilder builder = new StringBuilder();
                TypeInfo typeInfo;
                // The key is the base alone, while ConvertToString receives the full index, so the
                // extension list sees the Sub, Lang and Define bits. For example, 17039377 is
                // looked up as 17039360, and the DatabasePrincipal entry's name is followed by the
                // rendering of kind 17.
                if (ObjType.Infos.Dictionary.TryGetValue(index & TypeIndexMask, out typeInfo))
                {
                    builder.Append(typeInfo.Name);
                    builder.Append(typeInfo.ExtensionInfos.ConvertToString(index));
                }
                else
                {
                    // Fallback for a base with no dictionary entry. The base and the Sub bits are
                    // dropped, and each nonempty Define and Lang name is appended after an
                    // underscore, Define first. For example, 576 (512|64) gives "_User_CLR", 4
                    // gives "", and 192 gives "_192".
                    string name = Define.GetName(index);
                    if (!String.IsNullOrEmpty(name))
                    {
                        builder.Append("_");
                        builder.Append(name);
                    }
                    name = Lang.GetName(index);
                    if (!String.IsNullOrEmpty(name))
                    {
                        builder.Append("_");
                        builder.Append(name);
                    }
                }
                return builder.ToString();
            }
            /// <summary>
            /// Order matters. Dictionary must exist before any TypeInfo is constructed, and the
            /// search-level resolvers are installed only after every field below has been assigned.
            /// Reading Define, Lang or Sub ExtensionInfo fields here triggers those nested classes'
            /// own static initialization first.
            /// </summary>
            static Infos()
            {
                // Created with the label "MSTypeInfos". Every TypeInfo built below receives this
                // same instance.
                ObjType.Infos.Dictionary = new TypeInfoDictionary("MSTypeInfos");
                // The eight-argument form takes the platform, the index, the name, the dictionary,
                // config flags, an ExtensionInfoList or null, null, and a child strategy. Tree
                // passes null for its extensions and uses NotChild.
                ObjType.Infos.Tree = new TypeInfo(ProviderPlatforms.MSSQL, 196608, nameof(Tree), ObjType.Infos.Dictionary, TypeInfoConfig.Named | TypeInfoConfig.Level | TypeInfoConfig.Scope | TypeInfoConfig.Context, null, null, IsTypeChildStarategiesBase.NotChild);
                // Passing null for both the extension list and the group means no Sub, Lang or
                // Define field is declared for Activity. Many of the entries that follow use the
                // same form.
                ObjType.Infos.Activity = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Activity, nameof(Activity), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Aggregate = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Aggregate, nameof(Aggregate), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Alert = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Alert, nameof(Alert), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                // Assembly carries only the origin field, so only Define's bits are described for
                // it.
                ObjType.Infos.Assembly = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Assembly, nameof(Assembly), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Define.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                // AssemblyFile is the first entry using IsTypeChildStarategiesBase.Child, paired
                // here with the Sub.AssemblyFile kinds.
                ObjType.Infos.AssemblyFile = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.AssemblyFile, nameof(AssemblyFile), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.AssemblyFile.ExtensionInfo}), null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.AsymmetricKey = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.AsymmetricKey, nameof(AsymmetricKey), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.BrokerPriority = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.BrokerPriority, nameof(BrokerPriority), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Certificate = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Certificate, nameof(Certificate), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                // Check uses the Child strategy but declares no extension fields. The same holds
                // for ForeignKey, DefaultDRI and Statistic.
                ObjType.Infos.Check = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Check, nameof(Check), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.Column = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Column, nameof(Column), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.Column.ExtensionInfo}), null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.Contract = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Contract, nameof(Contract), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Credential = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Credential, nameof(Credential), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                // Database combines the connection-related flags with the Database kind field.
                ObjType.Infos.Database = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Database, nameof(Database), ObjType.Infos.Dictionary, TypeInfoConfig.Named | TypeInfoConfig.Level | TypeInfoConfig.Scope | TypeInfoConfig.Connectable | TypeInfoConfig.Context, new ExtensionInfoList(new ExtensionInfo[]{Sub.Database.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.DatabaseFile = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.DatabaseFile, nameof(DatabaseFile), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.DatabaseFile.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                // DatabasePrincipal lists Sub first and then Define. The same Sub-then-Define
                // order is used for FileGroup and ServerPrincipal.
                ObjType.Infos.DatabasePrincipal = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.DatabasePrincipal, nameof(DatabasePrincipal), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.DatabasePrincipal.ExtensionInfo, Define.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                // DatabasePrincipalAlias is configured with TypeInfoConfig.None rather than Named,
                // while still carrying its Normal/Broken kind field.
                ObjType.Infos.DatabasePrincipalAlias = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.DatabasePrincipalAlias, nameof(DatabasePrincipalAlias), ObjType.Infos.Dictionary, TypeInfoConfig.None, new ExtensionInfoList(new ExtensionInfo[]{Sub.DatabasePrincipalAlias.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.DataTransformationService = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.DataTransformationService, nameof(DataTransformationService), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.DDLServerTrigger = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.DDLServerTrigger, nameof(DDLServerTrigger), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                // DDLTrigger uses the same Lang field as DMLTrigger below, but DDLTrigger uses
                // NotChild while DMLTrigger uses Child.
                ObjType.Infos.DDLTrigger = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.DDLTrigger, nameof(DDLTrigger), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Lang.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Default = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Default, nameof(Default), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.DefaultDRI = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.DefaultDRI, nameof(DefaultDRI), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.DMLTrigger = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.DMLTrigger, nameof(DMLTrigger), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Lang.ExtensionInfo}), null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.EndPoint = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.EndPoint, nameof(EndPoint), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.ErrorLog = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ErrorLog, nameof(ErrorLog), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.EventNotification = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.EventNotification, nameof(EventNotification), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                // ExtendedProperty takes its child strategy from IsTypeChildStarategies rather
                // than the IsTypeChildStarategiesBase values used by most entries.
                // PermissionHolder below does the same.
                ObjType.Infos.ExtendedProperty = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ExtendedProperty, nameof(ExtendedProperty), ObjType.Infos.Dictionary, TypeInfoConfig.None, null, null, IsTypeChildStarategies.ExtendedProperty);
                ObjType.Infos.FileGroup = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.FileGroup, nameof(FileGroup), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.FileGroup.ExtensionInfo, Define.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.ForeignKey = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ForeignKey, nameof(ForeignKey), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.FullTextCatalog = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.FullTextCatalog, nameof(FullTextCatalog), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.FullTextIndex = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.FullTextIndex, nameof(FullTextIndex), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.FullTextIndexColumn = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.FullTextIndexColumn, nameof(FullTextIndexColumn), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.FullTextStopLanguage = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.FullTextStopLanguage, nameof(FullTextStopLanguage), ObjType.Infos.Dictionary, TypeInfoConfig.None, null, null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.FullTextStopList = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.FullTextStopList, nameof(FullTextStopList), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Define.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.FullTextStopWord = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.FullTextStopWord, nameof(FullTextStopWord), ObjType.Infos.Dictionary, TypeInfoConfig.None, null, null, IsTypeChildStarategiesBase.Child);
                // Function pairs its kind (Table or Scalar) with the Lang flag, so a CLR scalar
                // function is Function|Scalar|CLR = 4325376|5|64 = 4325445.
                ObjType.Infos.Function = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Function, nameof(Function), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.Function.ExtensionInfo, Lang.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                // Index carries the nine Sub.Index kinds and is a child type. The XmlIndex,
                // SpatialIndex and DataIndex groups below select among those kinds.
                ObjType.Infos.Index = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Index, nameof(Index), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.Index.ExtensionInfo}), null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.Job = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Job, nameof(Job), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Key = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Key, nameof(Key), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.Key.ExtensionInfo}), null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.LinkedServer = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.LinkedServer, nameof(LinkedServer), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.MaintenancePlan = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.MaintenancePlan, nameof(MaintenancePlan), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.MessageType = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.MessageType, nameof(MessageType), ObjType.Infos.Dictionary, TypeInfoConfig.None, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.NumberedProcedure = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.NumberedProcedure, nameof(NumberedProcedure), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Operator = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Operator, nameof(Operator), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                // Owner is the only entry with Level and Context but without Scope.
                ObjType.Infos.Owner = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Owner, nameof(Owner), ObjType.Infos.Dictionary, TypeInfoConfig.Named | TypeInfoConfig.Level | TypeInfoConfig.Context, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Parameter = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Parameter, nameof(Parameter), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.Parameter.ExtensionInfo}), null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.PartitionFunction = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.PartitionFunction, nameof(PartitionFunction), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.PartitionFunction.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.PartitionParameter = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.PartitionParameter, nameof(PartitionParameter), ObjType.Infos.Dictionary, TypeInfoConfig.None, null, null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.PartitionScheme = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.PartitionScheme, nameof(PartitionScheme), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                // PermissionAction is configured with TypeInfoConfig.None and the Child strategy
                // while carrying the Grant/Deny/Revoke kinds.
                ObjType.Infos.PermissionAction = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.PermissionAction, nameof(PermissionAction), ObjType.Infos.Dictionary, TypeInfoConfig.None, new ExtensionInfoList(new ExtensionInfo[]{Sub.PermissionAction.ExtensionInfo}), null, IsTypeChildStarategiesBase.Child);
                // PermissionHolder uses a strategy from IsTypeChildStarategies rather than
                // IsTypeChildStarategiesBase.
                ObjType.Infos.PermissionHolder = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.PermissionHolder, nameof(PermissionHolder), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategies.PermissionHolder);
                ObjType.Infos.PlanGuide = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.PlanGuide, nameof(PlanGuide), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                // Procedure uses the same Sub-plus-Lang pair as Function.
                ObjType.Infos.Procedure = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Procedure, nameof(Procedure), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.Procedure.ExtensionInfo, Lang.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Queue = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Queue, nameof(Queue), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.RemoteServiceBinding = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.RemoteServiceBinding, nameof(RemoteServiceBinding), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.ResourceGovernor = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ResourceGovernor, nameof(ResourceGovernor), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.RoleMember = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.RoleMember, nameof(RoleMember), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.Route = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Route, nameof(Route), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Rule = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Rule, nameof(Rule), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Schema = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Schema, nameof(Schema), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Define.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Sequence = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Sequence, nameof(Sequence), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                // Server has the same flag set as Database but no extension fields.
                ObjType.Infos.Server = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Server, nameof(Server), ObjType.Infos.Dictionary, TypeInfoConfig.Named | TypeInfoConfig.Level | TypeInfoConfig.Scope | TypeInfoConfig.Connectable | TypeInfoConfig.Context, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.ServerPrincipal = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ServerPrincipal, nameof(ServerPrincipal), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.ServerPrincipal.ExtensionInfo, Define.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Service = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Service, nameof(Service), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.SqlServerLog = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.SqlServerLog, nameof(SqlServerLog), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Statistic = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Statistic, nameof(Statistic), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.Child);
                ObjType.Infos.SymmetricKey = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.SymmetricKey, nameof(SymmetricKey), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Synonym = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Synonym, nameof(Synonym), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Table = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Table, nameof(Table), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.Table.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Trace = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Trace, nameof(Trace), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                // Type is the only entry listing all three extension fields, in the order Sub,
                // Define, Lang.
                ObjType.Infos.Type = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Type, nameof(Type), ObjType.Infos.Dictionary, TypeInfoConfig.Named, new ExtensionInfoList(new ExtensionInfo[]{Sub.Type.ExtensionInfo, Define.ExtensionInfo, Lang.ExtensionInfo}), null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.View = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.View, nameof(View), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.XmlSchemaCollection = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.XmlSchemaCollection, nameof(XmlSchemaCollection), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.Federation = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Federation, nameof(Federation), ObjType.Infos.Dictionary, TypeInfoConfig.Named, null, null, IsTypeChildStarategiesBase.NotChild);
                // FederationDistribution is configured with TypeInfoConfig.None and the Child
                // strategy, with a single named kind, Range.
                ObjType.Infos.FederationDistribution = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.FederationDistribution, nameof(FederationDistribution), ObjType.Infos.Dictionary, TypeInfoConfig.None, new ExtensionInfoList(new ExtensionInfo[]{Sub.FederationDistribution.ExtensionInfo}), null, IsTypeChildStarategiesBase.Child);
                // StoredProcedure is the last entry built in the eight-argument form. Its
                // TypeInfoConfig.None matches the group entries that follow.
                ObjType.Infos.StoredProcedure = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.StoredProcedure, nameof(StoredProcedure), ObjType.Infos.Dictionary, TypeInfoConfig.None, null, null, IsTypeChildStarategiesBase.NotChild);
                // The group form takes a TypeGroup in place of the extension list and the extra
                // null. Here the members are the bare Column and Function bases.
                ObjType.Infos.ConstraintOrComputedColumnBodyObject = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ConstraintOrComputedColumnBodyObject, nameof(ConstraintOrComputedColumnBodyObject), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Column, ObjType.Indexes.Function}), IsTypeChildStarategiesBase.NotChild);
                // The members are four bare bases, the same ones held by NamedArrays.CONSTRAINT,
                // though as a separate array.
                ObjType.Infos.Constraint = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Constraint, nameof(Constraint), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Check, ObjType.Indexes.DefaultDRI, ObjType.Indexes.ForeignKey, ObjType.Indexes.Key}), IsTypeChildStarategiesBase.NotChild);
                // The single member includes its Sub bits: DatabasePrincipal|ApplicationRole =
                // 17039377.
                ObjType.Infos.ApplicationRole = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ApplicationRole, nameof(ApplicationRole), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.DatabasePrincipal | Sub.DatabasePrincipal.ApplicationRole}), IsTypeChildStarategiesBase.NotChild);
                // The four server principal kinds other than Role, each written as a full index,
                // e.g. ServerPrincipal|Windows = 17301509.
                ObjType.Infos.Login = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Login, nameof(Login), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.ServerPrincipal | Sub.ServerPrincipal.Windows, ObjType.Indexes.ServerPrincipal | Sub.ServerPrincipal.MappedAsymmetricKey, ObjType.Indexes.ServerPrincipal | Sub.ServerPrincipal.MappedCertificate, ObjType.Indexes.ServerPrincipal | Sub.ServerPrincipal.SQL}), IsTypeChildStarategiesBase.NotChild);
                // Sixteen bare bases, covering tables, views, routines, triggers, constraints,
                // queues, rules, sequences and synonyms.
                ObjType.Infos.Object = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Object, nameof(Object), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Aggregate, ObjType.Indexes.Check, ObjType.Indexes.Default, ObjType.Indexes.DefaultDRI, ObjType.Indexes.DMLTrigger, ObjType.Indexes.ForeignKey, ObjType.Indexes.Function, ObjType.Indexes.Key, ObjType.Indexes.Procedure, ObjType.Indexes.Queue, ObjType.Indexes.Rule, ObjType.Indexes.Sequence, ObjType.Indexes.Synonym, ObjType.Indexes.Table, ObjType.Indexes.View, ObjType.Indexes.DDLTrigger}), IsTypeChildStarategiesBase.NotChild);
                // The single member is DatabasePrincipal|Role = 17039366.
                ObjType.Infos.Role = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Role, nameof(Role), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.DatabasePrincipal | Sub.DatabasePrincipal.Role}), IsTypeChildStarategiesBase.NotChild);
                // The four members are MappedAsymmetricKey, MappedCertificate, MappedLogin and
                // WithoutLogin, each OR-ed onto DatabasePrincipal.
                ObjType.Infos.User = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.User, nameof(User), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.DatabasePrincipal | Sub.DatabasePrincipal.MappedAsymmetricKey, ObjType.Indexes.DatabasePrincipal | Sub.DatabasePrincipal.MappedCertificate, ObjType.Indexes.DatabasePrincipal | Sub.DatabasePrincipal.MappedLogin, ObjType.Indexes.DatabasePrincipal | Sub.DatabasePrincipal.WithoutLogin}), IsTypeChildStarategiesBase.NotChild);
                // Mixes a full index (Function|Scalar = 4325381) with a bare base (Procedure), so
                // only scalar functions are named but every Procedure base is.
                ObjType.Infos.ProcedureOrScalarFunction = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ProcedureOrScalarFunction, nameof(ProcedureOrScalarFunction), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Function | Sub.Function.Scalar, ObjType.Indexes.Procedure}), IsTypeChildStarategiesBase.NotChild);
                // Two bare members: Table 6291456 and View 8454144.
                ObjType.Infos.TableOrView = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.TableOrView, nameof(TableOrView), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Table, ObjType.Indexes.View}), IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.ConstraintContained = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ConstraintContained, nameof(ConstraintContained), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Function, ObjType.Indexes.Table, ObjType.Indexes.Type}), IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.ColumnAndIndexContained = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ColumnAndIndexContained, nameof(ColumnAndIndexContained), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Function, ObjType.Indexes.Table, ObjType.Indexes.Type, ObjType.Indexes.View}), IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.BodyContainedObject = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.BodyContainedObject, nameof(BodyContainedObject), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Check, ObjType.Indexes.Default, ObjType.Indexes.DefaultDRI, ObjType.Indexes.DMLTrigger, ObjType.Indexes.Function, ObjType.Indexes.Procedure, ObjType.Indexes.Rule, ObjType.Indexes.View}), IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.BodyContainedObjectPart = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.BodyContainedObjectPart, nameof(BodyContainedObjectPart), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Check, ObjType.Indexes.DefaultDRI, ObjType.Indexes.DMLTrigger}), IsTypeChildStarategiesBase.NotChild);
                // Both members are Index-based full indexes: XMLPrimary gives 12582922 and
                // XMLSecondary gives 12582924.
                ObjType.Infos.XmlIndex = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.XmlIndex, nameof(XmlIndex), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Index | Sub.Index.XMLPrimary, ObjType.Indexes.Index | Sub.Index.XMLSecondary}), IsTypeChildStarategiesBase.NotChild);
                // ProcedureBodyObject and DMLTriggerBodyObject list the same nine members in the
                // same order but keep separate indexes (bit 30 plus bit 14 or 15).
                ObjType.Infos.ProcedureBodyObject = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ProcedureBodyObject, nameof(ProcedureBodyObject), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Function, ObjType.Indexes.NumberedProcedure, ObjType.Indexes.Procedure, ObjType.Indexes.Sequence, ObjType.Indexes.Synonym, ObjType.Indexes.Table, ObjType.Indexes.Type, ObjType.Indexes.View, ObjType.Indexes.XmlSchemaCollection}), IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.DMLTriggerBodyObject = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.DMLTriggerBodyObject, nameof(DMLTriggerBodyObject), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Function, ObjType.Indexes.NumberedProcedure, ObjType.Indexes.Procedure, ObjType.Indexes.Sequence, ObjType.Indexes.Synonym, ObjType.Indexes.Table, ObjType.Indexes.Type, ObjType.Indexes.View, ObjType.Indexes.XmlSchemaCollection}), IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.ParameterContained = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ParameterContained, nameof(ParameterContained), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Aggregate, ObjType.Indexes.Function, ObjType.Indexes.Procedure}), IsTypeChildStarategiesBase.NotChild);
                // Five Index kinds, from HEAP (12582915) to ColumnStore (12582932), each written
                // as a full index.
                ObjType.Infos.DataIndex = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.DataIndex, nameof(DataIndex), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Index | Sub.Index.HEAP, ObjType.Indexes.Index | Sub.Index.PrimaryKey, ObjType.Indexes.Index | Sub.Index.UserDefined, ObjType.Indexes.Index | Sub.Index.UniqueKey, ObjType.Indexes.Index | Sub.Index.ColumnStore}), IsTypeChildStarategiesBase.NotChild);
                // Two bare members: FileGroup and PartitionScheme.
                ObjType.Infos.Dataspace = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.Dataspace, nameof(Dataspace), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.FileGroup, ObjType.Indexes.PartitionScheme}), IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.SynonymBaseObject = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.SynonymBaseObject, nameof(SynonymBaseObject), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Aggregate, ObjType.Indexes.Function, ObjType.Indexes.Procedure, ObjType.Indexes.Table, ObjType.Indexes.View}), IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.RuleOrDefault = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.RuleOrDefault, nameof(RuleOrDefault), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Default, ObjType.Indexes.Rule}), IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.ColumnDefault = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ColumnDefault, nameof(ColumnDefault), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Default, ObjType.Indexes.DefaultDRI}), IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.ViewBodyObject = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.ViewBodyObject, nameof(ViewBodyObject), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Function, ObjType.Indexes.Synonym, ObjType.Indexes.Table, ObjType.Indexes.Type, ObjType.Indexes.View, ObjType.Indexes.XmlSchemaCollection}), IsTypeChildStarategiesBase.NotChild);
                ObjType.Infos.FunctionBodyObject = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.FunctionBodyObject, nameof(FunctionBodyObject), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Function, ObjType.Indexes.Synonym, ObjType.Indexes.Table, ObjType.Indexes.Type, ObjType.Indexes.View, ObjType.Indexes.XmlSchemaCollection}), IsTypeChildStarategiesBase.NotChild);
                // DDLTriggerBodyObject has the same members as ProcedureBodyObject except
                // Sequence.
                ObjType.Infos.DDLTriggerBodyObject = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.DDLTriggerBodyObject, nameof(DDLTriggerBodyObject), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Function, ObjType.Indexes.NumberedProcedure, ObjType.Indexes.Procedure, ObjType.Indexes.Synonym, ObjType.Indexes.Table, ObjType.Indexes.Type, ObjType.Indexes.View, ObjType.Indexes.XmlSchemaCollection}), IsTypeChildStarategiesBase.NotChild);
                // Both members are full indexes: SpatialGeometric gives 12582929 and
                // SpatialGeographic gives 12582930.
                ObjType.Infos.SpatialIndex = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.SpatialIndex, nameof(SpatialIndex), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Index | Sub.Index.SpatialGeometric, ObjType.Indexes.Index | Sub.Index.SpatialGeographic}), IsTypeChildStarategiesBase.NotChild);
                // The last group, with members Function and Sequence. Its index 1140850688 is bit
                // 30 plus bit 26.
                ObjType.Infos.DRIDefaultBodyObject = new TypeInfo(ProviderPlatforms.MSSQL, ObjType.Indexes.DRIDefaultBodyObject, nameof(DRIDefaultBodyObject), ObjType.Infos.Dictionary, TypeInfoConfig.None, new TypeGroup(new int[]{ObjType.Indexes.Function, ObjType.Indexes.Sequence}), IsTypeChildStarategiesBase.NotChild);
                // This runs only once every field above is assigned, so SearchLevels receives
                // TypeEncryptor at a point where all entries passed to the dictionary already
                // exist.
                ObjType.Infos.InitializeSearchLevelsDebugDisplay();
            }
        }
        /// <summary>
        /// Each constant sets exactly two bits. Ordinary types use two bits from 16 to 28;
        /// StoredProcedure and the groups use bit 29 or 30 plus one bit from 14 to 28. None touches
        /// bits 0–13, so OR-ing in Sub, Lang or Define never changes the base, and TypeIndexMask
        /// recovers it.
        /// </summary>
        public abstract class Indexes : TypeIndexes
        {
            /// <summary>
            /// 270532608 = 2^28 + 2^21.
            /// </summary>
            public const int Activity = 270532608;
            public const int Aggregate = 67633152;
            public const int Alert = 285212672;
            public const int Assembly = 655360;
            public const int AssemblyFile = 786432;
            public const int AsymmetricKey = 1114112;
            public const int BrokerPriority = 134742016;
            public const int Certificate = 1179648;
            public const int Check = 8650752;
            public const int Column = 8912896;
            public const int Contract = 100663296;
            public const int Credential = 17825792;
            /// <summary>
            /// 589824 = 2^19 + 2^16. Combined with a kind, for example Contained_Partial, it gives
            /// 589829.
            /// </summary>
            public const int Database = 589824;
            public const int DatabaseFile = 68157440;
            public const int DatabasePrincipal = 17039360;
            public const int DatabasePrincipalAlias = 67239936;
            public const int DataTransformationService = 9437184;
            public const int DDLServerTrigger = 268566528;
            public const int DDLTrigger = 2228224;
            public const int Default = 4259840;
            public const int DefaultDRI = 50331648;
            public const int DMLTrigger = 2359296;
            public const int EndPoint = 71303168;
            public const int ErrorLog = 272629760;
            public const int EventNotification = 135266304;
            public const int ExtendedProperty = 20971520;
            public const int FileGroup = 1310720;
            public const int ForeignKey = 10485760;
            public const int FullTextCatalog = 69206016;
            public const int FullTextIndex = 150994944;
            public const int FullTextIndexColumn = 167772160;
            public const int FullTextStopLanguage = 201326592;
            public const int FullTextStopList = 138412032;
            public const int FullTextStopWord = 142606336;
            public const int Function = 4325376;
            public const int Index = 12582912;
            public const int Job = 335544320;
            public const int Key = 34603008;
            public const int LinkedServer = 327680;
            public const int MaintenancePlan = 268697600;
            public const int MessageType = 83886080;
            public const int NumberedProcedure = 67371008;
            public const int Operator = 301989888;
            public const int Owner = 34078720;
            public const int Parameter = 16842752;
            public const int PartitionFunction = 2162688;
            public const int PartitionParameter = 67174400;
            public const int PartitionScheme = 1572864;
            public const int PermissionAction = 25165824;
            public const int PermissionHolder = 18874368;
            public const int PlanGuide = 136314880;
            public const int Procedure = 4456448;
            public const int Queue = 75497472;
            public const int RemoteServiceBinding = 134348800;
            public const int ResourceGovernor = 276824064;
            public const int RoleMember = 41943040;
            public const int Route = 134479872;
            public const int Rule = 4718592;
            public const int Schema = 2621440;
            public const int Sequence = 402653184;
            /// <summary>
            /// 393216 = 2^18 + 2^17, one of the smallest bases here.
            /// </summary>
            public const int Server = 393216;
            public const int ServerPrincipal = 17301504;
            public const int Service = 134283264;
            public const int SqlServerLog = 268959744;
            public const int Statistic = 16908288;
            public const int SymmetricKey = 35651584;
            public const int Synonym = 5242880;
            /// <summary>
            /// 6291456 = 2^22 + 2^21.
            /// </summary>
            public const int Table = 6291456;
            public const int Trace = 269484032;
            public const int Type = 3145728;
            public const int View = 8454144;
            public const int XmlSchemaCollection = 8519680;
            public const int Federation = 268500992;
            public const int FederationDistribution = 33816576;
            /// <summary>
            /// 536887296 = 2^29 + 2^14. This is the first value using bit 29, and the following
            /// constants up to XmlIndex keep bit 29 while moving the second bit up from 15 to 28.
            /// </summary>
            public const int StoredProcedure = 536887296;
            /// <summary>
            /// 536903680 = 2^29 + 2^15.
            /// </summary>
            public const int ConstraintOrComputedColumnBodyObject = 536903680;
            public const int Constraint = 536936448;
            public const int ApplicationRole = 537001984;
            public const int Login = 537133056;
            public const int Object = 537395200;
            public const int Role = 537919488;
            public const int User = 538968064;
            public const int ProcedureOrScalarFunction = 541065216;
            public const int TableOrView = 545259520;
            public const int ConstraintContained = 553648128;
            public const int ColumnAndIndexContained = 570425344;
            public const int BodyContainedObject = 603979776;
            public const int BodyContainedObjectPart = 671088640;
            /// <summary>
            /// 805306368 = 2^29 + 2^28, the last value of the bit-29 series.
            /// </summary>
            public const int XmlIndex = 805306368;
            /// <summary>
            /// 1073758208 = 2^30 + 2^14, the start of the bit-30 series, whose second bit again
            /// runs upward from 14.
            /// </summary>
            public const int ProcedureBodyObject = 1073758208;
            public const int DMLTriggerBodyObject = 1073774592;
            public const int ParameterContained = 1073807360;
            public const int DataIndex = 1073872896;
            public const int Dataspace = 1074003968;
            public const int SynonymBaseObject = 1074266112;
            public const int RuleOrDefault = 1074790400;
            public const int ColumnDefault = 1075838976;
            public const int ViewBodyObject = 1077936128;
            public const int FunctionBodyObject = 1082130432;
            public const int DDLTriggerBodyObject = 1090519040;
            public const int SpatialIndex = 1107296256;
            /// <summary>
            /// 1140850688 = 2^30 + 2^26, the highest value here. It still lies within
            /// TypeIndexMask, which reaches bit 30.
            /// </summary>
            public const int DRIDefaultBodyObject = 1140850688;
        }
    }
}
