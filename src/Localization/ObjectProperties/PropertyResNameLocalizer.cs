using System;
using System.Linq;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.MSSQL.Interfaces.Localization.Resources.ObjectProperties;
using Quest.Shared.Dictionary;
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.ObjectProperties
{
    /// <summary>
    /// Maps each known property index to a localized label from the Names resources. Two indices
    /// can share one label, and an unknown index throws rather than falling back to the raw name.
    /// Use PropertyRawNameLocalizer when an unmapped property must still produce text.
    /// </summary>
    public sealed class PropertyResNameLocalizer : CachedLocalizer<PropertyInfo, string>
    {
        /// <summary>
        /// The constructor is private so the only instance is the static Instance field. Callers
        /// always share that one object instead of creating their own.
        /// </summary>
        private PropertyResNameLocalizer()
        {
        }

        /// <summary>
        /// Returns the resource string for the property's index; the returned text depends on the
        /// current resource culture. Unmapped indices throw ApplicationException instead of
        /// returning null or an empty string, so callers never receive a missing label silently.
        /// </summary>
        protected override string GetLocalizedItem(PropertyInfo value)
        {
            // The explicit cast to NamedIndex<short> exposes the numeric Index the switch keys on.
            // If a PropertyInfo cannot be converted this way, the cast throws before any lookup.
            switch (((NamedIndex<short>)value).Index)
            {
                // Case order carries no meaning: the cases are neither sorted nor grouped by
                // number, and a switch matches by value. New cases can go anywhere as long as no
                // index appears twice, since C# rejects duplicate case labels at compile time.
                // Keep them within the short range of Index.
                case 44:
                    return Names.Define;
                case 99:
                    return Names.Language;
                case 176:
                    return Names.SubType;
                case 13:
                    return Names.AuthorizationPrincipal;
                case 120:
                    return Names.Name;
                case 125:
                    return Names.NullOnNullInput;
                case 128:
                    return Names.OrderIndex;
                case 94:
                    return Names.IsSystemNamed;
                case 80:
                    return Names.IsDisabled;
                case 84:
                    return Names.IsNotForReplication;
                case 85:
                    return Names.IsNotTrusted;
                case 124:
                    return Names.NoStatsRecompute;
                case 180:
                    return Names.Type;
                case 40:
                    return Names.Default;
                case 158:
                    return Names.Rule;
                case 191:
                    return Names.XmlCollection;
                case 86:
                    return Names.IsNullable;
                case 103:
                    return Names.Length;
                case 143:
                    return Names.Precision;
                case 159:
                    return Names.Scale;
                case 32:
                    return Names.Collation;
                case 97:
                    return Names.IsXMLDocument;
                case 121:
                    return Names.NativeType;
                case 9:
                    return Names.Assembly;
                case 30:
                    return Names.Class;
                case 116:
                    return Names.Method;
                case 87:
                    return Names.IsPadded;
                case 65:
                    return Names.FillFactor;
                case 4:
                    return Names.AllowPageLocks;
                case 5:
                    return Names.AllowRowLocks;
                case 78:
                    return Names.IsClustered;
                case 72:
                    return Names.IgnoreDupKey;
                case 95:
                    return Names.IsUnique;
                case 38:
                    return Names.Dataspace;
                case 144:
                    return Names.PrimaryXmlIndex;
                case 47:
                    return Names.DependedKey;
                case 52:
                    return Names.Encrypted;
                case 17:
                    return Names.Body;
                case 148:
                    return Names.QuotedIdentifier;
                case 8:
                    return Names.AnsiNulls;
                case 163:
                    return Names.Schemabound;
                case 179:
                    return Names.TriggerExecuteType;
                case 54:
                    return Names.ExecutePrincipal;
                case 55:
                    return Names.ExecutePrincipalType;
                case 91:
                    return Names.IsReplicated;
                case 92:
                    return Names.IsRowGUID;
                case 147:
                    return Names.PvtKeyEncryptionType;
                // The resource member is named SHACash and is referenced by that exact name.
                case 167:
                    return Names.SHACash;
                case 100:
                    return Names.LanguageLocalize;
                case 41:
                    return Names.DefaultDatabase;
                case 46:
                    return Names.DenyWindowsLogin;
                case 70:
                    return Names.HasAccess;
                case 83:
                    return Names.IsLocked;
                case 88:
                    return Names.IsPasswordExpired;
                case 119:
                    return Names.MustChangePassword;
                case 35:
                    return Names.CredentialName;
                case 27:
                    return Names.CertificateName;
                case 12:
                    return Names.AsymmetricKeyName;
                case 136:
                    return Names.PasswordExpirationEnabled;
                case 139:
                    return Names.PasswordPolicyEnforced;
                case 168:
                    return Names.SID;
                case 93:
                    return Names.IssuerName;
                case 28:
                    return Names.CertSerialNumber;
                case 175:
                    return Names.Subject;
                case 76:
                    return Names.IsActiveForBeginDialog;
                case 56:
                    return Names.ExpiryDate;
                case 173:
                    return Names.StartDate;
                case 79:
                    return Names.IsDefault;
                case 90:
                    return Names.IsReadOnly;
                case 53:
                    return Names.EventType;
                case 185:
                    return Names.Value;
                case 102:
                    return Names.LargeValueTypesOutOfRow;
                case 109:
                    return Names.LOBDataSpace;
                case 39:
                    return Names.DataSpaceIndex;
                case 178:
                    return Names.TextInRowLimit;
                case 111:
                    return Names.LockOnBulkLoad;
                // The resource member is spelled Algoritm, and the case must match that spelling
                // exactly as it exists in Names.
                case 2:
                    return Names.Algoritm;
                case 98:
                    return Names.KeyLength;
                case 146:
                    return Names.PublicKey;
                case 43:
                    return Names.DefaultValue;
                case 151:
                    return Names.ReferencedIndex;
                case 77:
                    return Names.IsBinaryOrdered;
                case 82:
                    return Names.IsFixedLength;
                case 145:
                    return Names.ProgId;
                case 10:
                    return Names.AssemblyQualifiedName;
                case 96:
                    return Names.IsVisible;
                case 31:
                    return Names.CLRName;
                case 142:
                    return Names.PermissionSet;
                case 49:
                    return Names.DllFile;
                case 48:
                    return Names.DependentContents;
                case 58:
                    return Names.FilePath;
                case 188:
                    return Names.WithNoDependents;
                case 169:
                    return Names.SideBoundary;
                case 34:
                    return Names.CountCreatedPartition;
                case 129:
                    return Names.OwnerHolder;
                case 15:
                    return Names.BaseObjectSearchLevels;
                case 170:
                    return Names.SortDirection;
                case 89:
                    return Names.IsPersisted;
                case 164:
                    return Names.Seed;
                case 73:
                    return Names.Increment;
                case 154:
                    return Names.RefTable;
                case 184:
                    return Names.UpdateRefAction;
                case 45:
                    return Names.DeleteRefAction;
                case 149:
                    return Names.Range;
                case 68:
                    return Names.Function;
                case 57:
                    return Names.FileGroups;
                case 6:
                    return Names.AllPartitionInOne;
                case 69:
                    return Names.Grantor;
                case 141:
                    return Names.Permission;
                case 153:
                    return Names.ReferencedPrincipal;
                case 189:
                    return Names.WithoutLoginOption;
                case 112:
                    return Names.Login;
                case 26:
                    return Names.Certificate;
                case 11:
                    return Names.AsymmetricKey;
                case 42:
                    return Names.DefaultSchema;
                case 33:
                    return Names.Content;
                case 152:
                    return Names.ReferencedLogin;
                case 155:
                    return Names.RefTableColumn;
                case 150:
                    return Names.ReferencedColumn;
                case 132:
                    return Names.PartitionColumn;
                case 135:
                    return Names.Password;
                case 137:
                    return Names.PasswordIsHashed;
                case 138:
                    return Names.PasswordOld;
                case 160:
                    return Names.ScanMode;
                case 161:
                    return Names.ScanSimpleNumber;
                case 162:
                    return Names.ScanSimpleNumberType;
                case 174:
                    return Names.StatStream;
                case 182:
                    return Names.UncheckedData;
                case 50:
                    return Names.DropAllFiles;
                case 172:
                    return Names.SplitPartition;
                // The resource member is spelled MergePartiton, and the reference has to use that
                // exact spelling to compile.
                case 115:
                    return Names.MergePartiton;
                case 122:
                    return Names.NextUsedFilegroup;
                case 118:
                    return Names.MovedObject;
                case 134:
                    return Names.PartitionNumber;
                case 108:
                    return Names.LOBCompaction;
                case 113:
                    return Names.MaxDOP;
                case 171:
                    return Names.SortInTempDb;
                case 127:
                    return Names.Online;
                case 7:
                    return Names.AlterIndexType;
                case 123:
                    return Names.NoCredential;
                case 183:
                    return Names.Unlock;
                case 126:
                    return Names.OldPassword;
                case 74:
                    return Names.IndexFilter;
                case 192:
                    return Names.XmlSecondaryIndexType;
                case 177:
                    return Names.TessellationScheme;
                case 20:
                    return Names.BoundingBoxXMin;
                case 19:
                    return Names.BoundingBoxXMax;
                case 22:
                    return Names.BoundingBoxYMin;
                case 21:
                    return Names.BoundingBoxYMax;
                case 104:
                    return Names.Level1Grid;
                case 105:
                    return Names.Level2Grid;
                case 106:
                    return Names.Level3Grid;
                case 107:
                    return Names.Level4Grid;
                case 25:
                    return Names.CellsPerObject;
                case 75:
                    return Names.Inline;
                case 59:
                    return Names.FilestreamDataspace;
                case 71:
                    return Names.HasVarDecimalStorageFormat;
                case 110:
                    return Names.LockEscalation;
                case 3:
                    return Names.AliasedUser;
                case 140:
                    return Names.Path;
                case 1:
                    return Names.AccentSensitivity;
                case 66:
                    return Names.FullTextCatalog;
                case 67:
                    return Names.FullTextStopList;
                case 181:
                    return Names.TypeColumn;
                case 157:
                    return Names.RowsCount;
                case 51:
                    return Names.DropExisting;
                case 131:
                    return Names.ParentObject;
                case 187:
                    return Names.WithAppend;
                case 190:
                    return Names.WithValues;
                // Index 101 shares the Language label with index 99, so the two properties display
                // the same text. Changing one of them means splitting them into separate resource
                // entries.
                case 101:
                    return Names.Language;
                case 16:
                    return Names.BaseStopList;
                // Index 18 shares the Body label with index 17, so both indices show identical
                // text.
                case 18:
                    return Names.Body;
                case 29:
                    return Names.ChangeTracking;
                case 14:
                    return Names.BackgroundUpdateFullTextIndex;
                case 81:
                    return Names.IsFileTableConstraint;
                case 117:
                    return Names.MinValue;
                case 114:
                    return Names.MaxValue;
                case 36:
                    return Names.StartWith;
                case 166:
                    return Names.IncrementBy;
                case 37:
                    return Names.Cycle;
                case 23:
                    return Names.Cache;
                case 24:
                    return Names.CacheSize;
                case 165:
                    return Names.SequenceCurrentValue;
                case 156:
                    return Names.Restart;
                // Indices 193 to 206 form a consecutive run at the end of the switch. The next
                // unused number after this block is 207, but any index not listed here must still
                // get a case before it can be displayed.
                case 193:
                    return Names.Columns;
                case 194:
                    return Names.RefColumns;
                case 195:
                    return Names.IncludedColumns;
                case 196:
                    return Names.IndexedColumns;
                case 197:
                    return Names.StatisticalSemantics;
                case 198:
                    return Names.Partitions;
                case 199:
                    return Names.TriggerEvents;
                case 200:
                    return Names.StatisticFilter;
                case 201:
                    return Names.FederatedColumn;
                case 202:
                    return Names.FederatedDistribution;
                case 203:
                    return Names.BoundaryValues;
                case 204:
                    return Names.BoundaryValue;
                case 205:
                    return Names.IsHighBorder;
                case 206:
                    return Names.IsDrop;
                case 60:
                    return Names.FileTableCollateFilename;
                case 61:
                    return Names.FileTableDirectory;
                case 62:
                    return Names.FileTableFullpathUniqueConstraintName;
                case 63:
                    return Names.FileTablePrimaryKeyConstraintName;
                case 64:
                    return Names.FileTableStreamidUniqueConstraintName;
                case 130:
                    return Names.PageCount;
                case 133:
                    return Names.PartitionCompression;
                case 186:
                    return Names.WindowsPrincipalName;
                default:
                    // Any index without a case ends up here, so every new property index needs its
                    // own case or this method throws. The message formats the PropertyInfo itself,
                    // so its text depends on that type's ToString.
                    throw new ApplicationException(string.Format("Can't find property {0} localization.", value));
            }
        }

        /// <summary>
        /// This is the single shared instance, created once when the type is first initialized.
        /// Because the constructor is private, this field is the only way to obtain the localizer.
        /// </summary>
        public static readonly PropertyResNameLocalizer Instance = new PropertyResNameLocalizer();
    }
}
