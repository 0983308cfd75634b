/*
 * Turns a PropertyInfo into the display name shown for that object property. It casts the value to
 * NamedIndex<short> and switches on its numeric Index, returning the matching string member of
 * Names. Any index without a case throws, so a newly added property index must also get a case
 * here. The class plugs into CachedLocalizer<PropertyInfo, string> by overriding GetLocalizedItem,
 * and exposes one shared object through Instance. Most cases return the Names member of the same
 * name, but a few differ in spelling or reuse another property's label.
 */
using System;
using System.Linq;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.MSSQL.Interfaces.Localization.Resources.ObjectProperties;
using Quest.Shared.Dictionary;
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.ObjectProperties
{
    /// <summary>
    /// Sealed singleton localizer whose only per-item logic is the index-to-label switch in
    /// GetLocalizedItem; the generic base receives a PropertyInfo key and gets a string label back.
    /// </summary>
    public sealed class PropertyResNameLocalizer : CachedLocalizer<PropertyInfo, string>
    {
        /// <summary>
        /// Private so that no code outside the class can create another object, which leaves the
        /// static Instance field as the single object in use.
        /// </summary>
        private PropertyResNameLocalizer()
        {
        }

        /// <summary>
        /// Override of the base class hook that produces the label for one property. The argument
        /// must be convertible to NamedIndex&lt;short&gt;, because the label is chosen only by its
        /// Index and the Name carried by the value is ignored here.
        /// </summary>
        protected override string GetLocalizedItem(PropertyInfo value)
        {
            // The cast exposes the short Index used as the switch key. Every case label is a
            // compile-time constant from ObjProperty.Indexes, so two cases with the same value
            // would not compile, and the order of the cases has no effect on which label is
            // returned.
            switch (((NamedIndex<short>)value).Index)
            {
                // Each case returns a single Names member. For example, a property whose Index
                // equals ObjProperty.Indexes.Define yields Names.Define, and Language below yields
                // Names.Language.
                case ObjProperty.Indexes.Define:
                    return Names.Define;
                case ObjProperty.Indexes.Language:
                    return Names.Language;
                case ObjProperty.Indexes.SubType:
                    return Names.SubType;
                case ObjProperty.Indexes.AuthorizationPrincipal:
                    return Names.AuthorizationPrincipal;
                case ObjProperty.Indexes.Name:
                    return Names.Name;
                case ObjProperty.Indexes.NullOnNullInput:
                    return Names.NullOnNullInput;
                case ObjProperty.Indexes.OrderIndex:
                    return Names.OrderIndex;
                case ObjProperty.Indexes.IsSystemNamed:
                    return Names.IsSystemNamed;
                case ObjProperty.Indexes.IsDisabled:
                    return Names.IsDisabled;
                case ObjProperty.Indexes.IsNotForReplication:
                    return Names.IsNotForReplication;
                case ObjProperty.Indexes.IsNotTrusted:
                    return Names.IsNotTrusted;
                case ObjProperty.Indexes.NoStatsRecompute:
                    return Names.NoStatsRecompute;
                // Type, Default and Rule each have their own entry. A property with Index equal to
                // ObjProperty.Indexes.Type returns Names.Type, which is separate from the
                // NativeType and TypeColumn labels further down.
                case ObjProperty.Indexes.Type:
                    return Names.Type;
                case ObjProperty.Indexes.Default:
                    return Names.Default;
                case ObjProperty.Indexes.Rule:
                    return Names.Rule;
                case ObjProperty.Indexes.XmlCollection:
                    return Names.XmlCollection;
                case ObjProperty.Indexes.IsNullable:
                    return Names.IsNullable;
                case ObjProperty.Indexes.Length:
                    return Names.Length;
                case ObjProperty.Indexes.Precision:
                    return Names.Precision;
                case ObjProperty.Indexes.Scale:
                    return Names.Scale;
                case ObjProperty.Indexes.Collation:
                    return Names.Collation;
                case ObjProperty.Indexes.IsXMLDocument:
                    return Names.IsXMLDocument;
                case ObjProperty.Indexes.NativeType:
                    return Names.NativeType;
                case ObjProperty.Indexes.Assembly:
                    return Names.Assembly;
                case ObjProperty.Indexes.Class:
                    return Names.Class;
                case ObjProperty.Indexes.Method:
                    return Names.Method;
                case ObjProperty.Indexes.IsPadded:
                    return Names.IsPadded;
                case ObjProperty.Indexes.FillFactor:
                    return Names.FillFactor;
                case ObjProperty.Indexes.AllowPageLocks:
                    return Names.AllowPageLocks;
                // Page locks and row locks are separate indexes with separate labels, so
                // AllowRowLocks returns Names.AllowRowLocks and never the page-lock text.
                case ObjProperty.Indexes.AllowRowLocks:
                    return Names.AllowRowLocks;
                case ObjProperty.Indexes.IsClustered:
                    return Names.IsClustered;
                case ObjProperty.Indexes.IgnoreDupKey:
                    return Names.IgnoreDupKey;
                case ObjProperty.Indexes.IsUnique:
                    return Names.IsUnique;
                case ObjProperty.Indexes.Dataspace:
                    return Names.Dataspace;
                case ObjProperty.Indexes.PrimaryXmlIndex:
                    return Names.PrimaryXmlIndex;
                case ObjProperty.Indexes.DependedKey:
                    return Names.DependedKey;
                case ObjProperty.Indexes.Encrypted:
                    return Names.Encrypted;
                case ObjProperty.Indexes.Body:
                    return Names.Body;
                case ObjProperty.Indexes.QuotedIdentifier:
                    return Names.QuotedIdentifier;
                case ObjProperty.Indexes.AnsiNulls:
                    return Names.AnsiNulls;
                case ObjProperty.Indexes.Schemabound:
                    return Names.Schemabound;
                case ObjProperty.Indexes.TriggerExecuteType:
                    return Names.TriggerExecuteType;
                case ObjProperty.Indexes.ExecutePrincipal:
                    return Names.ExecutePrincipal;
                case ObjProperty.Indexes.ExecutePrincipalType:
                    return Names.ExecutePrincipalType;
                case ObjProperty.Indexes.IsReplicated:
                    return Names.IsReplicated;
                case ObjProperty.Indexes.IsRowGUID:
                    return Names.IsRowGUID;
                case ObjProperty.Indexes.PvtKeyEncryptionType:
                    return Names.PvtKeyEncryptionType;
                case ObjProperty.Indexes.SHACash:
                    return Names.SHACash;
                // LanguageLocalize has a dedicated Names entry that is separate from
                // Names.Language. The LanguageName case further down, by contrast, reuses
                // Names.Language.
                case ObjProperty.Indexes.LanguageLocalize:
                    return Names.LanguageLocalize;
                case ObjProperty.Indexes.DefaultDatabase:
                    return Names.DefaultDatabase;
                case ObjProperty.Indexes.DenyWindowsLogin:
                    return Names.DenyWindowsLogin;
                case ObjProperty.Indexes.HasAccess:
                    return Names.HasAccess;
                // Login-state flags such as IsLocked, IsPasswordExpired and MustChangePassword
                // each map to the Names member of the same name, so renaming one of them means
                // changing the index and the Names entry together.
                case ObjProperty.Indexes.IsLocked:
                    return Names.IsLocked;
                case ObjProperty.Indexes.IsPasswordExpired:
                    return Names.IsPasswordExpired;
                case ObjProperty.Indexes.MustChangePassword:
                    return Names.MustChangePassword;
                case ObjProperty.Indexes.CredentialName:
                    return Names.CredentialName;
                case ObjProperty.Indexes.CertificateName:
                    return Names.CertificateName;
                case ObjProperty.Indexes.AsymmetricKeyName:
                    return Names.AsymmetricKeyName;
                case ObjProperty.Indexes.PasswordExpirationEnabled:
                    return Names.PasswordExpirationEnabled;
                case ObjProperty.Indexes.PasswordPolicyEnforced:
                    return Names.PasswordPolicyEnforced;
                case ObjProperty.Indexes.SID:
                    return Names.SID;
                case ObjProperty.Indexes.IssuerName:
                    return Names.IssuerName;
                case ObjProperty.Indexes.CertSerialNumber:
                    return Names.CertSerialNumber;
                case ObjProperty.Indexes.Subject:
                    return Names.Subject;
                case ObjProperty.Indexes.IsActiveForBeginDialog:
                    return Names.IsActiveForBeginDialog;
                case ObjProperty.Indexes.ExpiryDate:
                    return Names.ExpiryDate;
                case ObjProperty.Indexes.StartDate:
                    return Names.StartDate;
                case ObjProperty.Indexes.IsDefault:
                    return Names.IsDefault;
                case ObjProperty.Indexes.IsReadOnly:
                    return Names.IsReadOnly;
                case ObjProperty.Indexes.EventType:
                    return Names.EventType;
                case ObjProperty.Indexes.Value:
                    return Names.Value;
                case ObjProperty.Indexes.LargeValueTypesOutOfRow:
                    return Names.LargeValueTypesOutOfRow;
                // Here the Names member is spelled LOBDataSpace with a capital S while the index
                // is LOBDataspace. A search by the exact index name will not find the Names
                // member, so match the pair through this case.
                case ObjProperty.Indexes.LOBDataspace:
                    return Names.LOBDataSpace;
                // The same spelling difference applies here: the index is DataspaceIndex and the
                // label is Names.DataSpaceIndex.
                case ObjProperty.Indexes.DataspaceIndex:
                    return Names.DataSpaceIndex;
                case ObjProperty.Indexes.TextInRowLimit:
                    return Names.TextInRowLimit;
                case ObjProperty.Indexes.LockOnBulkLoad:
                    return Names.LockOnBulkLoad;
                case ObjProperty.Indexes.Algoritm:
                    return Names.Algoritm;
                case ObjProperty.Indexes.KeyLength:
                    return Names.KeyLength;
                case ObjProperty.Indexes.PublicKey:
                    return Names.PublicKey;
                case ObjProperty.Indexes.DefaultValue:
                    return Names.DefaultValue;
                case ObjProperty.Indexes.ReferencedIndex:
                    return Names.ReferencedIndex;
                case ObjProperty.Indexes.IsBinaryOrdered:
                    return Names.IsBinaryOrdered;
                case ObjProperty.Indexes.IsFixedLength:
                    return Names.IsFixedLength;
                case ObjProperty.Indexes.ProgId:
                    return Names.ProgId;
                case ObjProperty.Indexes.AssemblyQualifiedName:
                    return Names.AssemblyQualifiedName;
                case ObjProperty.Indexes.IsVisible:
                    return Names.IsVisible;
                case ObjProperty.Indexes.CLRName:
                    return Names.CLRName;
                case ObjProperty.Indexes.PermissionSet:
                    return Names.PermissionSet;
                case ObjProperty.Indexes.DllFile:
                    return Names.DllFile;
                case ObjProperty.Indexes.DependentContents:
                    return Names.DependentContents;
                case ObjProperty.Indexes.FilePath:
                    return Names.FilePath;
                case ObjProperty.Indexes.WithNoDependents:
                    return Names.WithNoDependents;
                case ObjProperty.Indexes.SideBoundary:
                    return Names.SideBoundary;
                case ObjProperty.Indexes.CountCreatedPartition:
                    return Names.CountCreatedPartition;
                case ObjProperty.Indexes.OwnerHolder:
                    return Names.OwnerHolder;
                case ObjProperty.Indexes.BaseObjectSearchLevels:
                    return Names.BaseObjectSearchLevels;
                case ObjProperty.Indexes.SortDirection:
                    return Names.SortDirection;
                case ObjProperty.Indexes.IsPersisted:
                    return Names.IsPersisted;
                // Seed and Increment have labels of their own. SequenceIncrementBy further down
                // returns Names.IncrementBy instead, so the two kinds of increment show different
                // text.
                case ObjProperty.Indexes.Seed:
                    return Names.Seed;
                case ObjProperty.Indexes.Increment:
                    return Names.Increment;
                case ObjProperty.Indexes.RefTable:
                    return Names.RefTable;
                case ObjProperty.Indexes.UpdateRefAction:
                    return Names.UpdateRefAction;
                case ObjProperty.Indexes.DeleteRefAction:
                    return Names.DeleteRefAction;
                case ObjProperty.Indexes.Range:
                    return Names.Range;
                case ObjProperty.Indexes.Function:
                    return Names.Function;
                case ObjProperty.Indexes.FileGroups:
                    return Names.FileGroups;
                case ObjProperty.Indexes.AllPartitionInOne:
                    return Names.AllPartitionInOne;
                case ObjProperty.Indexes.Grantor:
                    return Names.Grantor;
                case ObjProperty.Indexes.Permission:
                    return Names.Permission;
                case ObjProperty.Indexes.ReferencedPrincipal:
                    return Names.ReferencedPrincipal;
                case ObjProperty.Indexes.WithoutLoginOption:
                    return Names.WithoutLoginOption;
                case ObjProperty.Indexes.Login:
                    return Names.Login;
                case ObjProperty.Indexes.Certificate:
                    return Names.Certificate;
                case ObjProperty.Indexes.AsymmetricKey:
                    return Names.AsymmetricKey;
                case ObjProperty.Indexes.DefaultSchema:
                    return Names.DefaultSchema;
                case ObjProperty.Indexes.Content:
                    return Names.Content;
                case ObjProperty.Indexes.ReferencedLogin:
                    return Names.ReferencedLogin;
                case ObjProperty.Indexes.RefTableColumn:
                    return Names.RefTableColumn;
                case ObjProperty.Indexes.ReferencedColumn:
                    return Names.ReferencedColumn;
                case ObjProperty.Indexes.PartitionColumn:
                    return Names.PartitionColumn;
                case ObjProperty.Indexes.Password:
                    return Names.Password;
                case ObjProperty.Indexes.PasswordIsHashed:
                    return Names.PasswordIsHashed;
                case ObjProperty.Indexes.PasswordOld:
                    return Names.PasswordOld;
                case ObjProperty.Indexes.ScanMode:
                    return Names.ScanMode;
                // The index is ScanSampleNumber but the label member is Names.ScanSimpleNumber.
                // The pairing exists only in this case, so a rename on one side must be carried
                // over here by hand.
                case ObjProperty.Indexes.ScanSampleNumber:
                    return Names.ScanSimpleNumber;
                // The type variant follows the same pattern, going from ScanSampleNumberType to
                // Names.ScanSimpleNumberType.
                case ObjProperty.Indexes.ScanSampleNumberType:
                    return Names.ScanSimpleNumberType;
                // The index StatsStream maps to the member Names.StatStream, whose name lacks the
                // second s.
                case ObjProperty.Indexes.StatsStream:
                    return Names.StatStream;
                case ObjProperty.Indexes.UncheckedData:
                    return Names.UncheckedData;
                case ObjProperty.Indexes.DropAllFiles:
                    return Names.DropAllFiles;
                case ObjProperty.Indexes.SplitPartition:
                    return Names.SplitPartition;
                case ObjProperty.Indexes.MergePartiton:
                    return Names.MergePartiton;
                case ObjProperty.Indexes.NextUsedFilegroup:
                    return Names.NextUsedFilegroup;
                case ObjProperty.Indexes.MovedObject:
                    return Names.MovedObject;
                case ObjProperty.Indexes.PartitionNumber:
                    return Names.PartitionNumber;
                case ObjProperty.Indexes.LOBCompaction:
                    return Names.LOBCompaction;
                case ObjProperty.Indexes.MaxDOP:
                    return Names.MaxDOP;
                case ObjProperty.Indexes.SortInTempDb:
                    return Names.SortInTempDb;
                case ObjProperty.Indexes.Online:
                    return Names.Online;
                case ObjProperty.Indexes.AlterIndexType:
                    return Names.AlterIndexType;
                case ObjProperty.Indexes.NoCredential:
                    return Names.NoCredential;
                case ObjProperty.Indexes.Unlock:
                    return Names.Unlock;
                case ObjProperty.Indexes.OldPassword:
                    return Names.OldPassword;
                case ObjProperty.Indexes.IndexFilter:
                    return Names.IndexFilter;
                case ObjProperty.Indexes.XmlSecondaryIndexType:
                    return Names.XmlSecondaryIndexType;
                // Tessellation settings come next. Each of the four bounding-box coordinates and
                // the four grid levels has its own index and its own label, so Level3Grid returns
                // Names.Level3Grid and not a shared grid label.
                case ObjProperty.Indexes.TessellationScheme:
                    return Names.TessellationScheme;
                case ObjProperty.Indexes.BoundingBoxXMin:
                    return Names.BoundingBoxXMin;
                case ObjProperty.Indexes.BoundingBoxXMax:
                    return Names.BoundingBoxXMax;
                case ObjProperty.Indexes.BoundingBoxYMin:
                    return Names.BoundingBoxYMin;
                case ObjProperty.Indexes.BoundingBoxYMax:
                    return Names.BoundingBoxYMax;
                case ObjProperty.Indexes.Level1Grid:
                    return Names.Level1Grid;
                case ObjProperty.Indexes.Level2Grid:
                    return Names.Level2Grid;
                case ObjProperty.Indexes.Level3Grid:
                    return Names.Level3Grid;
                case ObjProperty.Indexes.Level4Grid:
                    return Names.Level4Grid;
                case ObjProperty.Indexes.CellsPerObject:
                    return Names.CellsPerObject;
                case ObjProperty.Indexes.Inline:
                    return Names.Inline;
                case ObjProperty.Indexes.FilestreamDataspace:
                    return Names.FilestreamDataspace;
                case ObjProperty.Indexes.HasVarDecimalStorageFormat:
                    return Names.HasVarDecimalStorageFormat;
                case ObjProperty.Indexes.LockEscalation:
                    return Names.LockEscalation;
                case ObjProperty.Indexes.AliasedUser:
                    return Names.AliasedUser;
                case ObjProperty.Indexes.Path:
                    return Names.Path;
                case ObjProperty.Indexes.AccentSensitivity:
                    return Names.AccentSensitivity;
                case ObjProperty.Indexes.FullTextCatalog:
                    return Names.FullTextCatalog;
                case ObjProperty.Indexes.FullTextStopList:
                    return Names.FullTextStopList;
                case ObjProperty.Indexes.TypeColumn:
                    return Names.TypeColumn;
                case ObjProperty.Indexes.RowsCount:
                    return Names.RowsCount;
                case ObjProperty.Indexes.DropExisting:
                    return Names.DropExisting;
                case ObjProperty.Indexes.ParentObject:
                    return Names.ParentObject;
                case ObjProperty.Indexes.WithAppend:
                    return Names.WithAppend;
                case ObjProperty.Indexes.WithValues:
                    return Names.WithValues;
                // LanguageName returns the same Names.Language used by the Language case above.
                // Both indexes therefore get identical display text and cannot be told apart by
                // their label.
                case ObjProperty.Indexes.LanguageName:
                    return Names.Language;
                case ObjProperty.Indexes.BaseStopList:
                    return Names.BaseStopList;
                // BodyPart reuses Names.Body, so it shows the same text as the Body case.
                case ObjProperty.Indexes.BodyPart:
                    return Names.Body;
                case ObjProperty.Indexes.ChangeTracking:
                    return Names.ChangeTracking;
                case ObjProperty.Indexes.BackgroundUpdateFullTextIndex:
                    return Names.BackgroundUpdateFullTextIndex;
                case ObjProperty.Indexes.IsFileTableConstraint:
                    return Names.IsFileTableConstraint;
                case ObjProperty.Indexes.MinValue:
                    return Names.MinValue;
                case ObjProperty.Indexes.MaxValue:
                    return Names.MaxValue;
                // CurrentValue returns Names.StartWith, not a member named after the index.
                // SequenceCurrentValue below has its own Names.SequenceCurrentValue entry, so the
                // two indexes get different text.
                case ObjProperty.Indexes.CurrentValue:
                    return Names.StartWith;
                // SequenceIncrementBy returns Names.IncrementBy, which is separate from the
                // Names.Increment label used by the Increment case.
                case ObjProperty.Indexes.SequenceIncrementBy:
                    return Names.IncrementBy;
                case ObjProperty.Indexes.Cycle:
                    return Names.Cycle;
                case ObjProperty.Indexes.Cache:
                    return Names.Cache;
                case ObjProperty.Indexes.CacheSize:
                    return Names.CacheSize;
                case ObjProperty.Indexes.SequenceCurrentValue:
                    return Names.SequenceCurrentValue;
                case ObjProperty.Indexes.Restart:
                    return Names.Restart;
                case ObjProperty.Indexes.Columns:
                    return Names.Columns;
                case ObjProperty.Indexes.RefColumns:
                    return Names.RefColumns;
                case ObjProperty.Indexes.IncludedColumns:
                    return Names.IncludedColumns;
                case ObjProperty.Indexes.IndexedColumns:
                    return Names.IndexedColumns;
                case ObjProperty.Indexes.StatisticalSemantics:
                    return Names.StatisticalSemantics;
                case ObjProperty.Indexes.Partitions:
                    return Names.Partitions;
                case ObjProperty.Indexes.TriggerEvents:
                    return Names.TriggerEvents;
                case ObjProperty.Indexes.StatisticFilter:
                    return Names.StatisticFilter;
                case ObjProperty.Indexes.FederatedColumn:
                    return Names.FederatedColumn;
                case ObjProperty.Indexes.FederatedDistribution:
                    return Names.FederatedDistribution;
                case ObjProperty.Indexes.BoundaryValues:
                    return Names.BoundaryValues;
                // BoundaryValues and BoundaryValue are separate indexes. The plural one returns
                // Names.BoundaryValues and the singular one returns Names.BoundaryValue.
                case ObjProperty.Indexes.BoundaryValue:
                    return Names.BoundaryValue;
                case ObjProperty.Indexes.IsHighBorder:
                    return Names.IsHighBorder;
                case ObjProperty.Indexes.IsDrop:
                    return Names.IsDrop;
                // Each FileTable-related constraint name and setting has its own index and a Names
                // entry of the same name.
                case ObjProperty.Indexes.FileTableCollateFilename:
                    return Names.FileTableCollateFilename;
                case ObjProperty.Indexes.FileTableDirectory:
                    return Names.FileTableDirectory;
                case ObjProperty.Indexes.FileTableFullpathUniqueConstraintName:
                    return Names.FileTableFullpathUniqueConstraintName;
                case ObjProperty.Indexes.FileTablePrimaryKeyConstraintName:
                    return Names.FileTablePrimaryKeyConstraintName;
                case ObjProperty.Indexes.FileTableStreamidUniqueConstraintName:
                    return Names.FileTableStreamidUniqueConstraintName;
                // The index is named PagesCount and the member is Names.PageCount, without the s.
                case ObjProperty.Indexes.PagesCount:
                    return Names.PageCount;
                case ObjProperty.Indexes.PartitionCompression:
                    return Names.PartitionCompression;
                case ObjProperty.Indexes.WindowsPrincipalName:
                    return Names.WindowsPrincipalName;
                // Any Index not listed above reaches this branch, so the method never returns null
                // and never falls back to the raw name. The message is built by string.Format from
                // the PropertyInfo itself, so its text depends on how that type formats as a
                // string.
                default:
                    throw new ApplicationException(string.Format("Can't find property {0} localization.", value));
            }
        }

        /// <summary>
        /// The one shared object of this class. It is created when the static field is initialized,
        /// because the private constructor permits no other instances.
        /// </summary>
        public static readonly PropertyResNameLocalizer Instance = new PropertyResNameLocalizer();
    }
}
