/*
 * Defines the full set of property identifiers for the MSSQL schema model, plus one typed
 * descriptor object per identifier. Indexes holds plain integer constants numbered 1 to 206. Infos
 * builds a descriptor for each constant when the class is first used. Each descriptor gets the
 * constant, a display name equal to its field name, a single shared PropertyInfoDictionary and the
 * MSSQL platform value. Within Infos the dictionary is declared first, and every later field
 * initializer reads it. So Dictionary must stay the first field, because C# runs static
 * initializers in the order they are written.
 */
using System;
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.MSSQL.Interfaces.Actions;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Schema.MSSQL.Interfaces.Utils.Languages;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Shared;
using Quest.Shared.MSSQL.Types;
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces
{
    /// <summary>
    /// A static container with no members of its own. It only groups the two nested types, so
    /// callers write ObjProperty.Indexes.X for a raw number and ObjProperty.Infos.X for the typed
    /// descriptor of that same property.
    /// </summary>
    public static class ObjProperty
    {
        /// <summary>
        /// Holds only const int members, so it is used purely through its type name and is never
        /// instantiated. Because the members are const, the compiler copies each value into every
        /// assembly that references it. A changed number reaches another assembly only after that
        /// assembly is rebuilt. The values can also serve as switch case labels and as arguments in
        /// other static initializers, as Infos does, without any static-constructor ordering
        /// concerns.
        /// </summary>
        public abstract class Indexes
        {
            #region Static fields

            /// <summary>
            /// Numbering starts at 1 and rises by exactly one per constant, ending at IsDrop with
            /// 206. No two constants share a value, so each number names one property. The next
            /// unused value is 207.
            /// </summary>
            public const int AccentSensitivity = 1;

            /// <summary>
            /// The spelling Algoritm is repeated unchanged in the Infos field name and in its name
            /// string "Algoritm". Renaming one without the others would break the match between
            /// field name and descriptor name that every entry in Infos keeps.
            /// </summary>
            public const int Algoritm = 2;

            /// <summary>
            /// From AliasedUser onward, many constants that name another schema object are paired
            /// in Infos with a SearchLevels value rather than a string. The number itself carries
            /// no type; the value type is fixed only by the matching Infos field.
            /// </summary>
            public const int AliasedUser = 3;

            public const int AllowPageLocks = 4;

            public const int AllowRowLocks = 5;

            public const int AllPartitionInOne = 6;

            public const int AlterIndexType = 7;

            /// <summary>
            /// AnsiNulls and QuotedIdentifier (148) are separate indexes, each with its own bool
            /// descriptor in Infos, so one can be set without the other.
            /// </summary>
            public const int AnsiNulls = 8;

            public const int Assembly = 9;

            /// <summary>
            /// AssemblyQualifiedName (10) sits next to Assembly (9). The pairing recurs several
            /// times in this list: Assembly and AsymmetricKey are typed as SearchLevels in Infos,
            /// while AssemblyQualifiedName and AsymmetricKeyName are typed as string.
            /// </summary>
            public const int AssemblyQualifiedName = 10;

            public const int AsymmetricKey = 11;

            public const int AsymmetricKeyName = 12;

            public const int AuthorizationPrincipal = 13;

            public const int BackgroundUpdateFullTextIndex = 14;

            /// <summary>
            /// BaseObjectSearchLevels and ParentObject (131) are the only two indexes whose Infos
            /// type is the generic SearchLevels&lt;string&gt; instead of the plain SearchLevels.
            /// </summary>
            public const int BaseObjectSearchLevels = 15;

            public const int BaseStopList = 16;

            /// <summary>
            /// Body and BodyPart (18) are adjacent indexes, and both map to string descriptors.
            /// </summary>
            public const int Body = 17;

            public const int BodyPart = 18;

            /// <summary>
            /// The four bounding-box indexes, 19 to 22, are the only ones typed as double in Infos.
            /// For example, BoundingBoxXMin is 20 and is paired with PropertyInfo&lt;double&gt;.
            /// </summary>
            public const int BoundingBoxXMax = 19;
            
            public const int BoundingBoxXMin = 20;

            public const int BoundingBoxYMax = 21;

            public const int BoundingBoxYMin = 22;

            /// <summary>
            /// Cache (23) and CacheSize (24) are split into a bool flag and an int amount, so they
            /// are stored and compared as two separate properties.
            /// </summary>
            public const int Cache = 23;

            public const int CacheSize = 24;

            public const int CellsPerObject = 25;

            public const int Certificate = 26;

            public const int CertificateName = 27;

            public const int CertSerialNumber = 28;

            public const int ChangeTracking = 29;

            public const int Class = 30;

            public const int CLRName = 31;

            public const int Collation = 32;

            /// <summary>
            /// Content is one of the byte[] properties, along with PublicKey, SHACash, SID and
            /// StatsStream. DependentContents (48) is a list of such arrays.
            /// </summary>
            public const int Content = 33;

            public const int CountCreatedPartition = 34;

            public const int CredentialName = 35;

            /// <summary>
            /// CurrentValue is the first of seven indexes whose Infos descriptor is typed object
            /// and built with the MultiNumber formatter. The others are Increment, MaxValue,
            /// MinValue, Seed, SequenceCurrentValue and SequenceIncrementBy.
            /// </summary>
            public const int CurrentValue = 36;

            public const int Cycle = 37;

            public const int Dataspace = 38;

            public const int DataspaceIndex = 39;

            /// <summary>
            /// Default (40), DefaultDatabase (41), DefaultSchema (42) and DefaultValue (43) are
            /// four distinct indexes. In Infos, Default and DefaultSchema are SearchLevels, while
            /// DefaultDatabase and DefaultValue are strings.
            /// </summary>
            public const int Default = 40;

            public const int DefaultDatabase = 41;

            public const int DefaultSchema = 42;

            public const int DefaultValue = 43;

            /// <summary>
            /// Define is one of exactly three indexes whose Infos entry is an ExtensionPropertyInfo
            /// rather than a PropertyInfo&lt;T&gt;. The other two are Language (99) and SubType
            /// (176).
            /// </summary>
            public const int Define = 44;

            /// <summary>
            /// DeleteRefAction (45) and UpdateRefAction (184) share the FKActionTypes value type in
            /// Infos, though their numbers are far apart because of the alphabetical layout.
            /// </summary>
            public const int DeleteRefAction = 45;

            public const int DenyWindowsLogin = 46;

            public const int DependedKey = 47;

            public const int DependentContents = 48;

            public const int DllFile = 49;

            public const int DropAllFiles = 50;

            public const int DropExisting = 51;

            public const int Encrypted = 52;

            public const int EventType = 53;

            public const int ExecutePrincipal = 54;

            public const int ExecutePrincipalType = 55;

            /// <summary>
            /// ExpiryDate and StartDate (173) are the only DateTime-typed properties in Infos.
            /// </summary>
            public const int ExpiryDate = 56;

            /// <summary>
            /// FileGroups is a list property, List&lt;SearchLevels&gt;, unlike the single-valued
            /// Dataspace (38), LOBDataspace (109) and FilestreamDataspace (59).
            /// </summary>
            public const int FileGroups = 57;

            public const int FilePath = 58;

            public const int FilestreamDataspace = 59;

            /// <summary>
            /// The five FileTable indexes run 60 to 64 and are all string-typed in Infos.
            /// IsFileTableConstraint (81) is the related bool flag.
            /// </summary>
            public const int FileTableCollateFilename = 60;

            public const int FileTableDirectory = 61;

            public const int FileTableFullpathUniqueConstraintName = 62;

            public const int FileTablePrimaryKeyConstraintName = 63;

            public const int FileTableStreamidUniqueConstraintName = 64;

            /// <summary>
            /// FillFactor is typed byte in Infos, as are Precision (143) and Scale (159). Any value
            /// stored under these descriptors therefore fits 0 to 255.
            /// </summary>
            public const int FillFactor = 65;

            public const int FullTextCatalog = 66;

            public const int FullTextStopList = 67;

            public const int Function = 68;

            public const int Grantor = 69;

            public const int HasAccess = 70;

            public const int HasVarDecimalStorageFormat = 71;

            public const int IgnoreDupKey = 72;

            /// <summary>
            /// Increment is typed object with the MultiNumber formatter, matching Seed (164) and
            /// the sequence-related indexes 165 and 166.
            /// </summary>
            public const int Increment = 73;

            public const int IndexFilter = 74;

            public const int Inline = 75;

            public const int IsActiveForBeginDialog = 76;

            public const int IsBinaryOrdered = 77;

            /// <summary>
            /// The Is* flags in this block, from 76 to 97, are all bool in Infos. IssuerName (93)
            /// sits among them only because of alphabetical order and is a string.
            /// </summary>
            public const int IsClustered = 78;

            public const int IsDefault = 79;

            public const int IsDisabled = 80;

            public const int IsFileTableConstraint = 81;

            public const int IsFixedLength = 82;

            public const int IsLocked = 83;

            public const int IsNotForReplication = 84;

            public const int IsNotTrusted = 85;

            public const int IsNullable = 86;

            public const int IsPadded = 87;

            public const int IsPasswordExpired = 88;

            public const int IsPersisted = 89;

            public const int IsReadOnly = 90;

            public const int IsReplicated = 91;

            public const int IsRowGUID = 92;

            public const int IssuerName = 93;

            public const int IsSystemNamed = 94;

            public const int IsUnique = 95;

            public const int IsVisible = 96;

            public const int IsXMLDocument = 97;

            public const int KeyLength = 98;

            /// <summary>
            /// Language (99), LanguageLocalize (100) and LanguageName (101) are three different
            /// indexes. Only Language is an ExtensionPropertyInfo. LanguageLocalize is typed
            /// LanguageLCID, and LanguageName is a string.
            /// </summary>
            public const int Language = 99;

            public const int LanguageLocalize = 100;

            public const int LanguageName = 101;

            public const int LargeValueTypesOutOfRow = 102;

            /// <summary>
            /// Length is the only short-typed property in Infos, so its values are limited to
            /// -32768 to 32767. PagesCount (130) and RowsCount (157) use long instead.
            /// </summary>
            public const int Length = 103;

            /// <summary>
            /// The four grid-level indexes, 104 to 107, all share the SpatialGridDensities value
            /// type in Infos.
            /// </summary>
            public const int Level1Grid = 104;

            public const int Level2Grid = 105;

            public const int Level3Grid = 106;

            public const int Level4Grid = 107;

            public const int LOBCompaction = 108;

            public const int LOBDataspace = 109;

            public const int LockEscalation = 110;

            public const int LockOnBulkLoad = 111;

            public const int Login = 112;

            /// <summary>
            /// MaxDOP is an int descriptor, unlike MaxValue (114), which is object-typed with the
            /// MultiNumber formatter despite the similar name.
            /// </summary>
            public const int MaxDOP = 113;

            public const int MaxValue = 114;

            /// <summary>
            /// The spelling MergePartiton is repeated in the Infos field and in its name string
            /// "MergePartiton". SplitPartition (172) is the int counterpart.
            /// </summary>
            public const int MergePartiton = 115;

            public const int Method = 116;

            public const int MinValue = 117;

            public const int MovedObject = 118;

            public const int MustChangePassword = 119;

            /// <summary>
            /// Name has the value 120, and Infos.Name is built as PropertyInfo&lt;string&gt; with
            /// that number. For example, ObjProperty.Infos.Name receives 120 as its first
            /// constructor argument and "Name" as its second.
            /// </summary>
            public const int Name = 120;

            public const int NativeType = 121;

            public const int NextUsedFilegroup = 122;

            public const int NoCredential = 123;

            public const int NoStatsRecompute = 124;

            public const int NullOnNullInput = 125;

            /// <summary>
            /// OldPassword (126) and PasswordOld (138) are separate indexes with different Infos
            /// types. OldPassword is a string and PasswordOld is a bool, so the two are not
            /// interchangeable.
            /// </summary>
            public const int OldPassword = 126;
            
            public const int Online = 127;
            
            public const int OrderIndex = 128;
            
            public const int OwnerHolder = 129;
            
            public const int PagesCount = 130;
            
            public const int ParentObject = 131;
            
            public const int PartitionColumn = 132;
            
            public const int PartitionCompression = 133;
            
            /// <summary>
            /// PartitionNumber is typed string in Infos even though its name suggests a number.
            /// Code reading it must treat it as text.
            /// </summary>
            public const int PartitionNumber = 134;
            
            /// <summary>
            /// Password (135) is string-typed. The four Password* flags from 136 to 139 are
            /// bool-typed.
            /// </summary>
            public const int Password = 135;
            
            public const int PasswordExpirationEnabled = 136;
            
            public const int PasswordIsHashed = 137;
            
            public const int PasswordOld = 138;
            
            public const int PasswordPolicyEnforced = 139;
            
            public const int Path = 140;
            
            public const int Permission = 141;
            
            public const int PermissionSet = 142;
            
            /// <summary>
            /// Precision (143) and Scale (159) are both byte-typed in Infos.
            /// </summary>
            public const int Precision = 143;
            
            public const int PrimaryXmlIndex = 144;

            public const int ProgId = 145;

            public const int PublicKey = 146;

            public const int PvtKeyEncryptionType = 147;

            public const int QuotedIdentifier = 148;

            /// <summary>
            /// Range is a List&lt;string&gt; property, as is BoundaryValues (203). BoundaryValue
            /// (204) holds a single string.
            /// </summary>
            public const int Range = 149;

            public const int ReferencedColumn = 150;

            public const int ReferencedIndex = 151;

            public const int ReferencedLogin = 152;

            public const int ReferencedPrincipal = 153;

            /// <summary>
            /// RefTable (154), RefTableColumn (155) and the Referenced* indexes 150 to 153 are all
            /// typed SearchLevels in Infos.
            /// </summary>
            public const int RefTable = 154;

            public const int RefTableColumn = 155;

            public const int Restart = 156;

            public const int RowsCount = 157;

            public const int Rule = 158;

            public const int Scale = 159;

            public const int ScanMode = 160;

            public const int ScanSampleNumber = 161;

            public const int ScanSampleNumberType = 162;

            public const int Schemabound = 163;

            public const int Seed = 164;

            public const int SequenceCurrentValue = 165;

            public const int SequenceIncrementBy = 166;

            /// <summary>
            /// The spelling SHACash is kept unchanged in the Infos field and name string. It is
            /// byte[]-typed, like SID (168).
            /// </summary>
            public const int SHACash = 167;

            public const int SID = 168;

            public const int SideBoundary = 169;

            public const int SortDirection = 170;

            public const int SortInTempDb = 171;

            public const int SplitPartition = 172;

            public const int StartDate = 173;

            public const int StatsStream = 174;

            public const int Subject = 175;

            /// <summary>
            /// SubType is an ExtensionPropertyInfo whose state combines Create, Alter, Drop and
            /// ExtensionOnly with bitwise OR, so all four flags are set on one value.
            /// </summary>
            public const int SubType = 176;

            public const int TessellationScheme = 177;

            public const int TextInRowLimit = 178;

            public const int TriggerExecuteType = 179;

            /// <summary>
            /// Type (180) and TypeColumn (181) are SearchLevels-typed, not strings, in Infos.
            /// </summary>
            public const int Type = 180;

            public const int TypeColumn = 181;

            public const int UncheckedData = 182;

            public const int Unlock = 183;

            public const int UpdateRefAction = 184;

            public const int Value = 185;

            public const int WindowsPrincipalName = 186;

            public const int WithAppend = 187;

            public const int WithNoDependents = 188;

            public const int WithoutLoginOption = 189;

            public const int WithValues = 190;

            public const int XmlCollection = 191;

            /// <summary>
            /// XmlSecondaryIndexType (192) is the last constant in the alphabetical run. From
            /// Columns (193) on, values continue upward out of alphabetical order.
            /// </summary>
            public const int XmlSecondaryIndexType = 192;

            /// <summary>
            /// Columns (193), RefColumns (194) and IncludedColumns (195) are
            /// List&lt;SearchLevels&gt; in Infos. IndexedColumns (196) instead holds
            /// List&lt;IndexColumn&gt;.
            /// </summary>
            public const int Columns = 193;

            public const int RefColumns = 194;

            public const int IncludedColumns = 195;

            public const int IndexedColumns = 196;

            public const int StatisticalSemantics = 197;

            /// <summary>
            /// Partitions is typed List&lt;Partition&gt; and TriggerEvents (199) is typed
            /// List&lt;TriggerEvent&gt;. They are the collection forms of richer element types
            /// rather than of SearchLevels.
            /// </summary>
            public const int Partitions = 198;

            public const int TriggerEvents = 199;

            /// <summary>
            /// StatisticFilter (200) is a string, like IndexFilter (74). The two are separate
            /// indexes with separate descriptors.
            /// </summary>
            public const int StatisticFilter = 200;

            /// <summary>
            /// FederatedColumn (201) and FederatedDistribution (202) are both SearchLevels-typed in
            /// Infos.
            /// </summary>
            public const int FederatedColumn = 201;
            
            public const int FederatedDistribution = 202;

            /// <summary>
            /// BoundaryValues (203) through IsDrop (206) form the last group. They pair with the
            /// descriptors listed under the partition comment at the end of Infos.
            /// </summary>
            public const int BoundaryValues = 203;

            public const int BoundaryValue = 204;
            
            public const int IsHighBorder = 205;
            
            /// <summary>
            /// IsDrop at 206 is the highest value in use, so a new index needs 207 or above to stay
            /// unique.
            /// </summary>
            public const int IsDrop = 206;

            #endregion
        }

        /// <summary>
        /// Turns each number in Indexes into a typed descriptor, built once when the class is first
        /// used. Each field name equals the name string passed to its constructor, and each
        /// constructor call passes the matching Indexes constant. Every index in Indexes has
        /// exactly one field here, and all fields are static readonly, so the descriptor objects
        /// themselves cannot be replaced after initialization.
        /// </summary>
        public static class Infos
        {
            #region Static fields

            /// <summary>
            /// The single PropertyInfoDictionary instance, labelled "MS Property Infos", that every
            /// descriptor below receives as its third constructor argument. It is declared first
            /// because C# static initializers run top to bottom. If it moved below any field that
            /// reads it, that field would see null.
            /// </summary>
            public static readonly PropertyInfoDictionary Dictionary = new PropertyInfoDictionary("MS Property Infos");
            /// <summary>
            /// The three ExtensionPropertyInfo fields come first and take an ObjectPropertyState
            /// positionally after the dictionary. Define uses Normal, Language uses None, and
            /// SubType uses a combination of flags. Their Platform argument is positional here,
            /// while the PropertyInfo&lt;T&gt; fields below pass it as a named argument.
            /// </summary>
            public static readonly ExtensionPropertyInfo Define = new ExtensionPropertyInfo(Indexes.Define, "Define", Dictionary, ObjectPropertyState.Normal, ProviderPlatforms.MSSQL);
            /// <summary>
            /// Language is built with ObjectPropertyState.None, unlike Define's Normal.
            /// LanguageLocalize and LanguageName further down are separate ordinary
            /// PropertyInfo&lt;T&gt; fields.
            /// </summary>
            public static readonly ExtensionPropertyInfo Language = new ExtensionPropertyInfo(Indexes.Language, "Language", Dictionary, ObjectPropertyState.None, ProviderPlatforms.MSSQL);
            /// <summary>
            /// Combining Create, Alter, Drop and ExtensionOnly with | means the state type is used
            /// as bit flags. A check for any one of the four on SubType's state will find it set.
            /// </summary>
            public static readonly ExtensionPropertyInfo SubType = new ExtensionPropertyInfo(Indexes.SubType, "SubType", Dictionary, ObjectPropertyState.Create | ObjectPropertyState.Alter | ObjectPropertyState.Drop | ObjectPropertyState.ExtensionOnly, ProviderPlatforms.MSSQL);

            /// <summary>
            /// From here on every field is PropertyInfo&lt;T&gt;, called with index, name and
            /// dictionary positionally and Platform named. Naming the argument lets the call skip
            /// the optional parameters between them, such as formatter, which keep their defaults.
            /// The type argument T fixes the value type stored for that index. For example,
            /// AccentSensitivity (1) holds bool.
            /// </summary>
            public static readonly PropertyInfo<bool> AccentSensitivity = new PropertyInfo<bool>(Indexes.AccentSensitivity, "AccentSensitivity", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// Typed with the AsymmetricKeyAlgorithms enum. PvtKeyEncryptionType (147) uses a
            /// different enum, EncryptTypes.
            /// </summary>
            public static readonly PropertyInfo<AsymmetricKeyAlgorithms> Algoritm = new PropertyInfo<AsymmetricKeyAlgorithms>(Indexes.Algoritm, "Algoritm", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// SearchLevels comes from the tree-search namespace imported above. Many
            /// object-referencing properties, such as AliasedUser, Assembly and AsymmetricKey, use
            /// it as their value type instead of a plain name.
            /// </summary>
            public static readonly PropertyInfo<SearchLevels> AliasedUser = new PropertyInfo<SearchLevels>(Indexes.AliasedUser, "AliasedUser", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> AllowPageLocks = new PropertyInfo<bool>(Indexes.AllowPageLocks, "AllowPageLocks", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> AllowRowLocks = new PropertyInfo<bool>(Indexes.AllowRowLocks, "AllowRowLocks", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> AllPartitionInOne = new PropertyInfo<bool>(Indexes.AllPartitionInOne, "AllPartitionInOne", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// AlterIndexTypes is one of the several enums from the MSSQL enums namespace used as
            /// value types in this class. Others include ChangeTrackingTypes, EventTypes,
            /// LockEscalationTypes and NativeTypes.
            /// </summary>
            public static readonly PropertyInfo<AlterIndexTypes> AlterIndexType = new PropertyInfo<AlterIndexTypes>(Indexes.AlterIndexType, "AlterIndexType", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> AnsiNulls = new PropertyInfo<bool>(Indexes.AnsiNulls, "AnsiNulls", Dictionary, Platform: ProviderPlatforms.MSSQL);

            public static readonly PropertyInfo<SearchLevels> Assembly = new PropertyInfo<SearchLevels>(Indexes.Assembly, "Assembly", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> AssemblyQualifiedName = new PropertyInfo<string>(Indexes.AssemblyQualifiedName, "AssemblyQualifiedName", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> AsymmetricKey = new PropertyInfo<SearchLevels>(Indexes.AsymmetricKey, "AsymmetricKey", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> AsymmetricKeyName = new PropertyInfo<string>(Indexes.AsymmetricKeyName, "AsymmetricKeyName", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> AuthorizationPrincipal = new PropertyInfo<SearchLevels>(Indexes.AuthorizationPrincipal, "AuthorizationPrincipal", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> BackgroundUpdateFullTextIndex = new PropertyInfo<bool>(Indexes.BackgroundUpdateFullTextIndex, "BackgroundUpdateFullTextIndex", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// One of only two SearchLevels&lt;string&gt; descriptors; ParentObject is the other.
            /// The generic form is a distinct type from plain SearchLevels, so values of the two
            /// cannot be swapped.
            /// </summary>
            public static readonly PropertyInfo<SearchLevels<string>> BaseObjectSearchLevels = new PropertyInfo<SearchLevels<string>>(Indexes.BaseObjectSearchLevels, "BaseObjectSearchLevels", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> BaseStopList = new PropertyInfo<SearchLevels>(Indexes.BaseStopList, "BaseStopList", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> Body = new PropertyInfo<string>(Indexes.Body, "Body", Dictionary, Platform: ProviderPlatforms.MSSQL);

            public static readonly PropertyInfo<string> BodyPart = new PropertyInfo<string>(Indexes.BodyPart, "BodyPart", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// The bounding-box descriptors are the only double-typed ones. Each uses its own
            /// index, from 19 for XMax to 22 for YMin.
            /// </summary>
            public static readonly PropertyInfo<double> BoundingBoxXMax = new PropertyInfo<double>(Indexes.BoundingBoxXMax, "BoundingBoxXMax", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<double> BoundingBoxXMin = new PropertyInfo<double>(Indexes.BoundingBoxXMin, "BoundingBoxXMin", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<double> BoundingBoxYMax = new PropertyInfo<double>(Indexes.BoundingBoxYMax, "BoundingBoxYMax", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<double> BoundingBoxYMin = new PropertyInfo<double>(Indexes.BoundingBoxYMin, "BoundingBoxYMin", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> Cache = new PropertyInfo<bool>(Indexes.Cache, "Cache", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// CacheSize is an int descriptor, paired with the bool Cache just above it. Reading
            /// one says nothing about the other.
            /// </summary>
            public static readonly PropertyInfo<int> CacheSize = new PropertyInfo<int>(Indexes.CacheSize, "CacheSize", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<int> CellsPerObject = new PropertyInfo<int>(Indexes.CellsPerObject, "CellsPerObject", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> Certificate = new PropertyInfo<SearchLevels>(Indexes.Certificate, "Certificate", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> CertificateName = new PropertyInfo<string>(Indexes.CertificateName, "CertificateName", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> CertSerialNumber = new PropertyInfo<string>(Indexes.CertSerialNumber, "CertSerialNumber", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<ChangeTrackingTypes> ChangeTracking = new PropertyInfo<ChangeTrackingTypes>(Indexes.ChangeTracking, "ChangeTracking", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> Class = new PropertyInfo<string>(Indexes.Class, "Class", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> CLRName = new PropertyInfo<string>(Indexes.CLRName, "CLRName", Dictionary, Platform: ProviderPlatforms.MSSQL);

            public static readonly PropertyInfo<string> Collation = new PropertyInfo<string>(Indexes.Collation, "Collation", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// Content is typed byte[]. Stored values are raw bytes rather than text.
            /// </summary>
            public static readonly PropertyInfo<byte[]> Content = new PropertyInfo<byte[]>(Indexes.Content, "Content", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<int> CountCreatedPartition = new PropertyInfo<int>(Indexes.CountCreatedPartition, "CountCreatedPartition", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> CredentialName = new PropertyInfo<string>(Indexes.CredentialName, "CredentialName", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<object> CurrentValue = new PropertyInfo<object>(Indexes.CurrentValue, "CurrentValue", Dictionary, formatter: ObjPropertyFormatters.MultiNumber, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> Cycle = new PropertyInfo<bool>(Indexes.Cycle, "Cycle", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> Dataspace = new PropertyInfo<SearchLevels>(Indexes.Dataspace, "Dataspace", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> DataspaceIndex = new PropertyInfo<SearchLevels>(Indexes.DataspaceIndex, "DataspaceIndex", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> Default = new PropertyInfo<SearchLevels>(Indexes.Default, "Default", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> DefaultDatabase = new PropertyInfo<string>(Indexes.DefaultDatabase, "DefaultDatabase", Dictionary, Platform: ProviderPlatforms.MSSQL);

            public static readonly PropertyInfo<SearchLevels> DefaultSchema = new PropertyInfo<SearchLevels>(Indexes.DefaultSchema, "DefaultSchema", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> DefaultValue = new PropertyInfo<string>(Indexes.DefaultValue, "DefaultValue", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// DeleteRefAction and UpdateRefAction both use FKActionTypes. This is one of the few
            /// cases where two descriptors share a non-primitive, non-SearchLevels value type.
            /// </summary>
            public static readonly PropertyInfo<FKActionTypes> DeleteRefAction = new PropertyInfo<FKActionTypes>(Indexes.DeleteRefAction, "DeleteRefAction", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> DenyWindowsLogin = new PropertyInfo<bool>(Indexes.DenyWindowsLogin, "DenyWindowsLogin", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> DependedKey = new PropertyInfo<SearchLevels>(Indexes.DependedKey, "DependedKey", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// DependentContents is List&lt;byte[]&gt;, a list of byte arrays. It is the only
            /// nested-array value type here.
            /// </summary>
            public static readonly PropertyInfo<List<byte[]>> DependentContents = new PropertyInfo<List<byte[]>>(Indexes.DependentContents, "DependentContents", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> DllFile = new PropertyInfo<SearchLevels>(Indexes.DllFile, "DllFile", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> DropAllFiles = new PropertyInfo<bool>(Indexes.DropAllFiles, "DropAllFiles", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> DropExisting = new PropertyInfo<bool>(Indexes.DropExisting, "DropExisting", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> Encrypted = new PropertyInfo<bool>(Indexes.Encrypted, "Encrypted", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<EventTypes> EventType = new PropertyInfo<EventTypes>(Indexes.EventType, "EventType", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> ExecutePrincipal = new PropertyInfo<SearchLevels>(Indexes.ExecutePrincipal, "ExecutePrincipal", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<ExecutePrincipalTypes> ExecutePrincipalType = new PropertyInfo<ExecutePrincipalTypes>(Indexes.ExecutePrincipalType, "ExecutePrincipalType", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// ExpiryDate is one of two DateTime descriptors; StartDate is the other.
            /// </summary>
            public static readonly PropertyInfo<DateTime> ExpiryDate = new PropertyInfo<DateTime>(Indexes.ExpiryDate, "ExpiryDate", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// FileGroups holds a List&lt;SearchLevels&gt;, so one property value can reference
            /// several filegroups at once.
            /// </summary>
            public static readonly PropertyInfo<List<SearchLevels>> FileGroups = new PropertyInfo<List<SearchLevels>>(Indexes.FileGroups, "FileGroups", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> FilePath = new PropertyInfo<string>(Indexes.FilePath, "FilePath", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> FilestreamDataspace = new PropertyInfo<SearchLevels>(Indexes.FilestreamDataspace, "FilestreamDataspace", Dictionary, Platform: ProviderPlatforms.MSSQL);

            public static readonly PropertyInfo<string> FileTableCollateFilename = new PropertyInfo<string>(Indexes.FileTableCollateFilename, "FileTableCollateFilename", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> FileTableDirectory = new PropertyInfo<string>(Indexes.FileTableDirectory, "FileTableDirectory", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> FileTableFullpathUniqueConstraintName = new PropertyInfo<string>(Indexes.FileTableFullpathUniqueConstraintName, "FileTableFullpathUniqueConstraintName", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> FileTablePrimaryKeyConstraintName = new PropertyInfo<string>(Indexes.FileTablePrimaryKeyConstraintName, "FileTablePrimaryKeyConstraintName", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> FileTableStreamidUniqueConstraintName = new PropertyInfo<string>(Indexes.FileTableStreamidUniqueConstraintName, "FileTableStreamidUniqueConstraintName", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// FillFactor is typed byte. Any value outside 0 to 255 cannot be represented by this
            /// descriptor's value type.
            /// </summary>
            public static readonly PropertyInfo<byte> FillFactor = new PropertyInfo<byte>(Indexes.FillFactor, "FillFactor", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> FullTextCatalog = new PropertyInfo<SearchLevels>(Indexes.FullTextCatalog, "FullTextCatalog", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> FullTextStopList = new PropertyInfo<SearchLevels>(Indexes.FullTextStopList, "FullTextStopList", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> Function = new PropertyInfo<SearchLevels>(Indexes.Function, "Function", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> Grantor = new PropertyInfo<SearchLevels>(Indexes.Grantor, "Grantor", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> HasAccess = new PropertyInfo<bool>(Indexes.HasAccess, "HasAccess", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> HasVarDecimalStorageFormat = new PropertyInfo<bool>(Indexes.HasVarDecimalStorageFormat, "HasVarDecimalStorageFormat", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IgnoreDupKey = new PropertyInfo<bool>(Indexes.IgnoreDupKey, "IgnoreDupKey", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// Increment is object-typed and uses the MultiNumber formatter, like CurrentValue,
            /// Seed and the two sequence descriptors.
            /// </summary>
            public static readonly PropertyInfo<object> Increment = new PropertyInfo<object>(Indexes.Increment, "Increment", Dictionary, formatter: ObjPropertyFormatters.MultiNumber, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> IndexFilter = new PropertyInfo<string>(Indexes.IndexFilter, "IndexFilter", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> Inline = new PropertyInfo<bool>(Indexes.Inline, "Inline", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsActiveForBeginDialog = new PropertyInfo<bool>(Indexes.IsActiveForBeginDialog, "IsActiveForBeginDialog", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsBinaryOrdered = new PropertyInfo<bool>(Indexes.IsBinaryOrdered, "IsBinaryOrdered", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsClustered = new PropertyInfo<bool>(Indexes.IsClustered, "IsClustered", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsDefault = new PropertyInfo<bool>(Indexes.IsDefault, "IsDefault", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsDisabled = new PropertyInfo<bool>(Indexes.IsDisabled, "IsDisabled", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsFileTableConstraint = new PropertyInfo<bool>(Indexes.IsFileTableConstraint, "IsFileTableConstraint", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsFixedLength = new PropertyInfo<bool>(Indexes.IsFixedLength, "IsFixedLength", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsLocked = new PropertyInfo<bool>(Indexes.IsLocked, "IsLocked", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsNotForReplication = new PropertyInfo<bool>(Indexes.IsNotForReplication, "IsNotForReplication", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsNotTrusted = new PropertyInfo<bool>(Indexes.IsNotTrusted, "IsNotTrusted", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsNullable = new PropertyInfo<bool>(Indexes.IsNullable, "IsNullable", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsPadded = new PropertyInfo<bool>(Indexes.IsPadded, "IsPadded", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsPasswordExpired = new PropertyInfo<bool>(Indexes.IsPasswordExpired, "IsPasswordExpired", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsPersisted = new PropertyInfo<bool>(Indexes.IsPersisted, "IsPersisted", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsReadOnly = new PropertyInfo<bool>(Indexes.IsReadOnly, "IsReadOnly", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsReplicated = new PropertyInfo<bool>(Indexes.IsReplicated, "IsReplicated", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsRowGUID = new PropertyInfo<bool>(Indexes.IsRowGUID, "IsRowGUID", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> IssuerName = new PropertyInfo<string>(Indexes.IssuerName, "IssuerName", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsSystemNamed = new PropertyInfo<bool>(Indexes.IsSystemNamed, "IsSystemNamed", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsUnique = new PropertyInfo<bool>(Indexes.IsUnique, "IsUnique", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsVisible = new PropertyInfo<bool>(Indexes.IsVisible, "IsVisible", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsXMLDocument = new PropertyInfo<bool>(Indexes.IsXMLDocument, "IsXMLDocument", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<int> KeyLength = new PropertyInfo<int>(Indexes.KeyLength, "KeyLength", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// LanguageLocalize uses LanguageLCID from the languages utility namespace imported
            /// above, not a plain int or string.
            /// </summary>
            public static readonly PropertyInfo<LanguageLCID> LanguageLocalize = new PropertyInfo<LanguageLCID>(Indexes.LanguageLocalize, "LanguageLocalize", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> LanguageName = new PropertyInfo<string>(Indexes.LanguageName, "LanguageName", Dictionary, Platform: ProviderPlatforms.MSSQL);

            public static readonly PropertyInfo<bool> LargeValueTypesOutOfRow = new PropertyInfo<bool>(Indexes.LargeValueTypesOutOfRow, "LargeValueTypesOutOfRow", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// Length is the only short-typed descriptor, while KeyLength above is int. The two
            /// lengths have different value ranges.
            /// </summary>
            public static readonly PropertyInfo<short> Length = new PropertyInfo<short>(Indexes.Length, "Length", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// The four LevelNGrid descriptors share SpatialGridDensities but keep distinct
            /// indexes, 104 to 107.
            /// </summary>
            public static readonly PropertyInfo<SpatialGridDensities> Level1Grid = new PropertyInfo<SpatialGridDensities>(Indexes.Level1Grid, "Level1Grid", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SpatialGridDensities> Level2Grid = new PropertyInfo<SpatialGridDensities>(Indexes.Level2Grid, "Level2Grid", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SpatialGridDensities> Level3Grid = new PropertyInfo<SpatialGridDensities>(Indexes.Level3Grid, "Level3Grid", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SpatialGridDensities> Level4Grid = new PropertyInfo<SpatialGridDensities>(Indexes.Level4Grid, "Level4Grid", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> LOBCompaction = new PropertyInfo<bool>(Indexes.LOBCompaction, "LOBCompaction", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> LOBDataspace = new PropertyInfo<SearchLevels>(Indexes.LOBDataspace, "LOBDataspace", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<LockEscalationTypes> LockEscalation = new PropertyInfo<LockEscalationTypes>(Indexes.LockEscalation, "LockEscalation", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> LockOnBulkLoad = new PropertyInfo<bool>(Indexes.LockOnBulkLoad, "LockOnBulkLoad", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> Login = new PropertyInfo<SearchLevels>(Indexes.Login, "Login", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<int> MaxDOP = new PropertyInfo<int>(Indexes.MaxDOP, "MaxDOP", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// MaxValue and MinValue are object-typed with the MultiNumber formatter, while MaxDOP
            /// just above is a plain int.
            /// </summary>
            public static readonly PropertyInfo<object> MaxValue = new PropertyInfo<object>(Indexes.MaxValue, "MaxValue", Dictionary, formatter: ObjPropertyFormatters.MultiNumber, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<int> MergePartiton = new PropertyInfo<int>(Indexes.MergePartiton, "MergePartiton", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> Method = new PropertyInfo<string>(Indexes.Method, "Method", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<object> MinValue = new PropertyInfo<object>(Indexes.MinValue, "MinValue", Dictionary, formatter: ObjPropertyFormatters.MultiNumber, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> MovedObject = new PropertyInfo<SearchLevels>(Indexes.MovedObject, "MovedObject", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> MustChangePassword = new PropertyInfo<bool>(Indexes.MustChangePassword, "MustChangePassword", Dictionary, Platform: ProviderPlatforms.MSSQL);

            /// <summary>
            /// Name maps index 120 to a string value and the name "Name". It follows the same
            /// three-positional-plus-Platform pattern as most of its neighbours.
            /// </summary>
            public static readonly PropertyInfo<string> Name = new PropertyInfo<string>(Indexes.Name, "Name", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<NativeTypes> NativeType = new PropertyInfo<NativeTypes>(Indexes.NativeType, "NativeType", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> NextUsedFilegroup = new PropertyInfo<SearchLevels>(Indexes.NextUsedFilegroup, "NextUsedFilegroup", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> NoCredential = new PropertyInfo<bool>(Indexes.NoCredential, "NoCredential", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> NoStatsRecompute = new PropertyInfo<bool>(Indexes.NoStatsRecompute, "NoStatsRecompute", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> NullOnNullInput = new PropertyInfo<bool>(Indexes.NullOnNullInput, "NullOnNullInput", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// OldPassword is a string, whereas PasswordOld further down is a bool under a
            /// different index (138).
            /// </summary>
            public static readonly PropertyInfo<string> OldPassword = new PropertyInfo<string>(Indexes.OldPassword, "OldPassword", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> Online = new PropertyInfo<bool>(Indexes.Online, "Online", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<int> OrderIndex = new PropertyInfo<int>(Indexes.OrderIndex, "OrderIndex", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> OwnerHolder = new PropertyInfo<SearchLevels>(Indexes.OwnerHolder, "OwnerHolder", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// PagesCount and RowsCount are the two long-typed descriptors, wider than the int used
            /// for most counts here.
            /// </summary>
            public static readonly PropertyInfo<long> PagesCount = new PropertyInfo<long>(Indexes.PagesCount, "PagesCount", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels<string>> ParentObject = new PropertyInfo<SearchLevels<string>>(Indexes.ParentObject, "ParentObject", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> PartitionColumn = new PropertyInfo<SearchLevels>(Indexes.PartitionColumn, "PartitionColumn", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// The value type PartitionCompression has the same name as the field. The generic
            /// argument refers to the type, while the field name is only a member of Infos.
            /// </summary>
            public static readonly PropertyInfo<PartitionCompression> PartitionCompression = new PropertyInfo<PartitionCompression>(Indexes.PartitionCompression, "PartitionCompression", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// PartitionNumber is declared as string, so values are stored and compared as text.
            /// </summary>
            public static readonly PropertyInfo<string> PartitionNumber = new PropertyInfo<string>(Indexes.PartitionNumber, "PartitionNumber", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> Password = new PropertyInfo<string>(Indexes.Password, "Password", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> PasswordExpirationEnabled = new PropertyInfo<bool>(Indexes.PasswordExpirationEnabled, "PasswordExpirationEnabled", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> PasswordIsHashed = new PropertyInfo<bool>(Indexes.PasswordIsHashed, "PasswordIsHashed", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// PasswordOld is bool-typed, unlike the string OldPassword above.
            /// </summary>
            public static readonly PropertyInfo<bool> PasswordOld = new PropertyInfo<bool>(Indexes.PasswordOld, "PasswordOld", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> PasswordPolicyEnforced = new PropertyInfo<bool>(Indexes.PasswordPolicyEnforced, "PasswordPolicyEnforced", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> Path = new PropertyInfo<string>(Indexes.Path, "Path", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<PermissionTypes> Permission = new PropertyInfo<PermissionTypes>(Indexes.Permission, "Permission", Dictionary, Platform: ProviderPlatforms.MSSQL);

            public static readonly PropertyInfo<PermissionSetTypes> PermissionSet = new PropertyInfo<PermissionSetTypes>(Indexes.PermissionSet, "PermissionSet", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<byte> Precision = new PropertyInfo<byte>(Indexes.Precision, "Precision", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> PrimaryXmlIndex = new PropertyInfo<SearchLevels>(Indexes.PrimaryXmlIndex, "PrimaryXmlIndex", Dictionary, Platform: ProviderPlatforms.MSSQL);

            public static readonly PropertyInfo<string> ProgId = new PropertyInfo<string>(Indexes.ProgId, "ProgId", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<byte[]> PublicKey = new PropertyInfo<byte[]>(Indexes.PublicKey, "PublicKey", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<EncryptTypes> PvtKeyEncryptionType = new PropertyInfo<EncryptTypes>(Indexes.PvtKeyEncryptionType, "PvtKeyEncryptionType", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> QuotedIdentifier = new PropertyInfo<bool>(Indexes.QuotedIdentifier, "QuotedIdentifier", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// Range is List&lt;string&gt;, the same value type as BoundaryValues near the end.
            /// </summary>
            public static readonly PropertyInfo<List<string>> Range = new PropertyInfo<List<string>>(Indexes.Range, "Range", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> ReferencedColumn = new PropertyInfo<SearchLevels>(Indexes.ReferencedColumn, "ReferencedColumn", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> ReferencedIndex = new PropertyInfo<SearchLevels>(Indexes.ReferencedIndex, "ReferencedIndex", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> ReferencedLogin = new PropertyInfo<SearchLevels>(Indexes.ReferencedLogin, "ReferencedLogin", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> ReferencedPrincipal = new PropertyInfo<SearchLevels>(Indexes.ReferencedPrincipal, "ReferencedPrincipal", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> RefTable = new PropertyInfo<SearchLevels>(Indexes.RefTable, "RefTable", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> RefTableColumn = new PropertyInfo<SearchLevels>(Indexes.RefTableColumn, "RefTableColumn", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> Restart = new PropertyInfo<bool>(Indexes.Restart, "Restart", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<long> RowsCount = new PropertyInfo<long>(Indexes.RowsCount, "RowsCount", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> Rule = new PropertyInfo<SearchLevels>(Indexes.Rule, "Rule", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<byte> Scale = new PropertyInfo<byte>(Indexes.Scale, "Scale", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<ScanModes> ScanMode = new PropertyInfo<ScanModes>(Indexes.ScanMode, "ScanMode", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<int> ScanSampleNumber = new PropertyInfo<int>(Indexes.ScanSampleNumber, "ScanSampleNumber", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<ScanSampleNumberTypes> ScanSampleNumberType = new PropertyInfo<ScanSampleNumberTypes>(Indexes.ScanSampleNumberType, "ScanSampleNumberType", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> Schemabound = new PropertyInfo<bool>(Indexes.Schemabound, "Schemabound", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// Seed, SequenceCurrentValue and SequenceIncrementBy are object-typed and share the
            /// MultiNumber formatter with CurrentValue, Increment, MaxValue and MinValue.
            /// </summary>
            public static readonly PropertyInfo<object> Seed = new PropertyInfo<object>(Indexes.Seed, "Seed", Dictionary, formatter: ObjPropertyFormatters.MultiNumber, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<object> SequenceCurrentValue = new PropertyInfo<object>(Indexes.SequenceCurrentValue, "SequenceCurrentValue", Dictionary, formatter: ObjPropertyFormatters.MultiNumber, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<object> SequenceIncrementBy = new PropertyInfo<object>(Indexes.SequenceIncrementBy, "SequenceIncrementBy", Dictionary, formatter: ObjPropertyFormatters.MultiNumber, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// SHACash and SID are byte[] descriptors, with the field name and name string spelled
            /// identically.
            /// </summary>
            public static readonly PropertyInfo<byte[]> SHACash = new PropertyInfo<byte[]>(Indexes.SHACash, "SHACash", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<byte[]> SID = new PropertyInfo<byte[]>(Indexes.SID, "SID", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// SideBoundary uses SideBoundaryTypes and SortDirection uses SortDirectionTypes. Both
            /// are enum value types.
            /// </summary>
            public static readonly PropertyInfo<SideBoundaryTypes> SideBoundary = new PropertyInfo<SideBoundaryTypes>(Indexes.SideBoundary, "SideBoundary", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SortDirectionTypes> SortDirection = new PropertyInfo<SortDirectionTypes>(Indexes.SortDirection, "SortDirection", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> SortInTempDb = new PropertyInfo<bool>(Indexes.SortInTempDb, "SortInTempDb", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<int> SplitPartition = new PropertyInfo<int>(Indexes.SplitPartition, "SplitPartition", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<DateTime> StartDate = new PropertyInfo<DateTime>(Indexes.StartDate, "StartDate", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<byte[]> StatsStream = new PropertyInfo<byte[]>(Indexes.StatsStream, "StatsStream", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> Subject = new PropertyInfo<string>(Indexes.Subject, "Subject", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<TessellationSchemes> TessellationScheme = new PropertyInfo<TessellationSchemes>(Indexes.TessellationScheme, "TessellationScheme", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<int> TextInRowLimit = new PropertyInfo<int>(Indexes.TextInRowLimit, "TextInRowLimit", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<TriggerExecuteTypes> TriggerExecuteType = new PropertyInfo<TriggerExecuteTypes>(Indexes.TriggerExecuteType, "TriggerExecuteType", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// Type is SearchLevels-typed, so it references another object rather than holding a
            /// type name as text.
            /// </summary>
            public static readonly PropertyInfo<SearchLevels> Type = new PropertyInfo<SearchLevels>(Indexes.Type, "Type", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> TypeColumn = new PropertyInfo<SearchLevels>(Indexes.TypeColumn, "TypeColumn", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> UncheckedData = new PropertyInfo<bool>(Indexes.UncheckedData, "UncheckedData", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> Unlock = new PropertyInfo<bool>(Indexes.Unlock, "Unlock", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<FKActionTypes> UpdateRefAction = new PropertyInfo<FKActionTypes>(Indexes.UpdateRefAction, "UpdateRefAction", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> Value = new PropertyInfo<string>(Indexes.Value, "Value", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> WindowsPrincipalName = new PropertyInfo<string>(Indexes.WindowsPrincipalName, "WindowsPrincipalName", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> WithAppend = new PropertyInfo<bool>(Indexes.WithAppend, "WithAppend", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> WithNoDependents = new PropertyInfo<bool>(Indexes.WithNoDependents, "WithNoDependents", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> WithoutLoginOption = new PropertyInfo<bool>(Indexes.WithoutLoginOption, "WithoutLoginOption", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> WithValues = new PropertyInfo<bool>(Indexes.WithValues, "WithValues", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> XmlCollection = new PropertyInfo<SearchLevels>(Indexes.XmlCollection, "XmlCollection", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<XmlSecondaryIndexTypes> XmlSecondaryIndexType = new PropertyInfo<XmlSecondaryIndexTypes>(Indexes.XmlSecondaryIndexType, "XmlSecondaryIndexType", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// Columns, RefColumns and IncludedColumns are each List&lt;SearchLevels&gt;. Each item
            /// in the list references one column.
            /// </summary>
            public static readonly PropertyInfo<List<SearchLevels>> Columns = new PropertyInfo<List<SearchLevels>>(Indexes.Columns, "Columns", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<List<SearchLevels>> RefColumns = new PropertyInfo<List<SearchLevels>>(Indexes.RefColumns, "RefColumns", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<List<SearchLevels>> IncludedColumns = new PropertyInfo<List<SearchLevels>>(Indexes.IncludedColumns, "IncludedColumns", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// IndexedColumns holds IndexColumn items, not SearchLevels. Code that fills it builds
            /// IndexColumn objects rather than bare references.
            /// </summary>
            public static readonly PropertyInfo<List<IndexColumn>> IndexedColumns = new PropertyInfo<List<IndexColumn>>(Indexes.IndexedColumns, "IndexedColumns", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> StatisticalSemantics = new PropertyInfo<bool>(Indexes.StatisticalSemantics, "StatisticalSemantics", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// Partitions and TriggerEvents are lists of the Partition and TriggerEvent types from
            /// the imported namespaces.
            /// </summary>
            public static readonly PropertyInfo<List<Partition>> Partitions = new PropertyInfo<List<Partition>>(Indexes.Partitions, "Partitions", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<List<TriggerEvent>> TriggerEvents = new PropertyInfo<List<TriggerEvent>>(Indexes.TriggerEvents, "TriggerEvents", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<string> StatisticFilter = new PropertyInfo<string>(Indexes.StatisticFilter, "StatisticFilter", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// FederatedColumn and FederatedDistribution are SearchLevels-typed, indexes 201 and
            /// 202.
            /// </summary>
            public static readonly PropertyInfo<SearchLevels> FederatedColumn = new PropertyInfo<SearchLevels>(Indexes.FederatedColumn, "FederatedColumn", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<SearchLevels> FederatedDistribution = new PropertyInfo<SearchLevels>(Indexes.FederatedDistribution, "FederatedDistribution", Dictionary, Platform: ProviderPlatforms.MSSQL);

            //New Partition properties
            public static readonly PropertyInfo<List<string>> BoundaryValues = new PropertyInfo<List<string>>(Indexes.BoundaryValues, "BoundaryValues", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// BoundaryValue holds one string, while BoundaryValues above holds a
            /// List&lt;string&gt;. They are distinct indexes, 204 and 203.
            /// </summary>
            public static readonly PropertyInfo<string> BoundaryValue = new PropertyInfo<string>(Indexes.BoundaryValue, "BoundaryValue", Dictionary, Platform: ProviderPlatforms.MSSQL);
            /// <summary>
            /// IsHighBorder (205) and IsDrop (206) are the last two descriptors, both bool. Like
            /// every other field, each receives the shared Dictionary and the MSSQL platform.
            /// </summary>
            public static readonly PropertyInfo<bool> IsHighBorder = new PropertyInfo<bool>(Indexes.IsHighBorder, "IsHighBorder", Dictionary, Platform: ProviderPlatforms.MSSQL);
            public static readonly PropertyInfo<bool> IsDrop = new PropertyInfo<bool>(Indexes.IsDrop, "IsDrop", Dictionary, Platform: ProviderPlatforms.MSSQL);

            #endregion
        }
    }
}
