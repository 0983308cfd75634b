/*
 * Maps a set of SQL schema enum types to the strings held in EnumValues, and exposes one
 * EnumLocalizer per enum, each built around its mapping. The static constructor pairs each enum
 * with its private switch method through Generate. Generate wraps the method in a factory
 * delegate, and each factory is stored in a ThreadSafeObjectHolder kept in a static readonly
 * field. Each localizer property reads its holder's Value, so callers never touch the switch
 * methods or holders directly. Every switch method returns one EnumValues member per listed enum
 * member and throws NotSupportedException for anything else, so a new enum member needs a matching
 * case here.
 */
using System;
using System.Diagnostics;

using Quest.Shared.Localization;
using Quest.Shared.Memorizing;

using Quest.Schema.MSSQL.Interfaces.Localization.Resources.Enums;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption.Values;



namespace Quest.Schema.MSSQL.Interfaces.Localization.Enums
{
    /// <summary>
    /// Static, so the class holds no instance state; its only shared state is the set of static
    /// readonly holder fields, each assigned once in the static constructor. Supporting another
    /// enum takes four pieces: a field, an assignment in the constructor, a property reading the
    /// field, and a mapping method. If the constructor assignment is left out, the field stays null
    /// and its property throws NullReferenceException when it reads Value.
    /// </summary>
    public static class EnumLocalizers
    {
        #region Constructor

        /// <summary>
        /// Runs once, before any static member of the class is first used, as the runtime does for
        /// type initializers. Each line passes a method group to Generate, which only checks it for
        /// null and returns a lambda; no EnumLocalizer is built inside Generate itself. If any
        /// statement here threw, the type initializer would fail and every later access to the
        /// class would throw TypeInitializationException, so nothing that can fail belongs in this
        /// constructor.
        /// </summary>
        static EnumLocalizers() {
            // Every line below follows this pattern.
            // Generate<DatabaseContainment>(GetDatabaseContainmentStringValue) yields a Func that,
            // when invoked, returns new
            // EnumLocalizer<DatabaseContainment>(GetDatabaseContainmentStringValue), and that Func
            // is handed to the holder. The explicit type argument must agree with the holder's
            // type parameter and with the mapping method's parameter type, or the line does not
            // compile. A pairing of one enum with another enum's mapping is therefore caught at
            // build time.
            ms_databaseContainmentLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<DatabaseContainment>>(Generate<DatabaseContainment>(GetDatabaseContainmentStringValue));
            ms_changeTrackingTypesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<ChangeTrackingTypes>>(Generate<ChangeTrackingTypes>(GetChangeTrackingTypesStringValue));
            ms_transactionIsolationLevelsLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<TransactionIsolationLevels>>(Generate<TransactionIsolationLevels>(GetTransactionIsolationLevelsStringValue));
            ms_fipsFlagsLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<FipsFlags>>(Generate<FipsFlags>(GetFipsFlagsStringValue));
            ms_dataCompressionsLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<DataCompressions>>(Generate<DataCompressions>(GetDataCompressionsStringValue));
            ms_tessellationSchemesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<TessellationSchemes>>(Generate<TessellationSchemes>(GetTessellationSchemesStringValue));
            ms_spatialGridDensitiesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<SpatialGridDensities >>(Generate<SpatialGridDensities>(GetSpatialGridDensitiesStringValue));
            ms_executePrincipalTypesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<ExecutePrincipalTypes>>(Generate<ExecutePrincipalTypes>(GetExecutePrincipalTypesStringValue));
            ms_encryptTypesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<EncryptTypes>>(Generate<EncryptTypes>(GetEncryptTypesStringValue));

            // The EventTypes and AsymmetricKeyAlgorithms holders are set up exactly like the
            // others. Grouping lines here has no effect on behaviour, because all assignments
            // finish before any property can be read.
            ms_eventTypesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<EventTypes>>(Generate<EventTypes>(GetEventTypesStringValue));
            ms_asymmetricKeyAlgorithmsLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<AsymmetricKeyAlgorithms>>(Generate<AsymmetricKeyAlgorithms>(GetAsymmetricKeyAlgorithmsStringValue));

            ms_permissionSetTypesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<PermissionSetTypes>>(Generate<PermissionSetTypes>(GetPermissionSetTypesStringValue));
            ms_sideBoundaryTypesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<SideBoundaryTypes>>(Generate<SideBoundaryTypes>(GetSideBoundaryTypesStringValue));
            ms_sortDirectionTypesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<SortDirectionTypes>>(Generate<SortDirectionTypes>(GetSortDirectionTypesStringValue));
            ms_fkActionTypesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<FKActionTypes>>(Generate<FKActionTypes>(GetFKActionTypesStringValue));
            ms_permissionTypesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<PermissionTypes>>(Generate<PermissionTypes>(GetPermissionTypesStringValue));
            ms_scanModesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<ScanModes>>(Generate<ScanModes>(GetScanModesStringValue));
            // The field and the mapping method are spelled ScanSimple while the enum is
            // ScanSampleNumberTypes. The public property also uses ScanSimple, so search for both
            // spellings when tracing this localizer.
            ms_scanSimpleNumberTypesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<ScanSampleNumberTypes>>(Generate<ScanSampleNumberTypes>(GetScanSimpleNumberTypesStringValue));
            // The TriggerExecuteTypes mapping is named GetTriggerExecuteTypesValue, without the
            // StringValue suffix the others carry. It still has the Func<TEnum, string> shape that
            // Generate requires.
            ms_triggerExecuteTypesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<TriggerExecuteTypes>>(Generate<TriggerExecuteTypes>(GetTriggerExecuteTypesValue));
            ms_xmlSecondaryIndexTypesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<XmlSecondaryIndexTypes>>(Generate<XmlSecondaryIndexTypes>(GetXmlSecondaryIndexTypesStringValue));
            ms_lockEscalationTypesLocalizer = new ThreadSafeObjectHolder<EnumLocalizer<LockEscalationTypes>>(Generate<LockEscalationTypes>(GetLockEscalationTypesStringValue));
        }

        #endregion


        #region Properties.Public

        /// <summary>
        /// Each localizer property has this shape: it returns the Value of the matching holder
        /// field and does no work of its own. Whether repeated reads return the same EnumLocalizer
        /// instance is decided entirely by ThreadSafeObjectHolder. The factory behind this one
        /// builds the localizer around GetDatabaseContainmentStringValue, which accepts None,
        /// Partial and Full.
        /// </summary>
        public static EnumLocalizer<DatabaseContainment> DatabaseContainmentLocalizer {
            // DebuggerStepThrough makes the debugger step over this getter rather than into it.
            // Stepping into an expression such as DatabaseContainmentLocalizer followed by a call
            // therefore skips the one-line getter and stops in the called member.
            [DebuggerStepThrough]
            get {
                // The holder was assigned in the static constructor, and the runtime finishes that
                // constructor before this line can run, so the field is not null here as long as
                // the constructor keeps its assignment.
                return ms_databaseContainmentLocalizer.Value;
            }
        }

        /// <summary>
        /// Localizer for ChangeTrackingTypes. Its mapping knows only Auto, Manual and Off, so any
        /// other value reaching it ends in NotSupportedException.
        /// </summary>
        public static EnumLocalizer<ChangeTrackingTypes> ChangeTrackingTypesLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_changeTrackingTypesLocalizer.Value;
            }
        }

        /// <summary>
        /// Localizer for TransactionIsolationLevels, built on a mapping with six cases from None
        /// through Serializable.
        /// </summary>
        public static EnumLocalizer<TransactionIsolationLevels> TransactionIsolationLevelsLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_transactionIsolationLevelsLocalizer.Value;
            }
        }
        
        /// <summary>
        /// Localizer for FipsFlags. Its mapping has five separate cases, each matched by exact
        /// value, so a value that combines members with the | operator matches none of them and
        /// reaches the throwing default branch.
        /// </summary>
        public static EnumLocalizer<FipsFlags> FipsFlagsLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_fipsFlagsLocalizer.Value;
            }
        }

        /// <summary>
        /// Localizer for DataCompressions, whose mapping covers None, Row, Page and Columnstore.
        /// </summary>
        public static EnumLocalizer<DataCompressions> DataCompressionsLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_dataCompressionsLocalizer.Value;
            }
        }

        /// <summary>
        /// Localizer for TessellationSchemes. Its mapping method is public, so code elsewhere can
        /// call GetTessellationSchemesStringValue directly without going through this holder, with
        /// the same exception for unlisted values.
        /// </summary>
        public static EnumLocalizer<TessellationSchemes> TessellationSchemesLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_tessellationSchemesLocalizer.Value;
            }
        }

        /// <summary>
        /// Localizer for SpatialGridDensities, whose mapping covers Low, Medium and High only.
        /// </summary>
        public static EnumLocalizer<SpatialGridDensities> SpatialGridDensitiesLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_spatialGridDensitiesLocalizer.Value;
            }
        }

        /// <summary>
        /// Unlike the properties around it, this returns a plain string read straight from
        /// EnumValues, not a localizer. It reads PermissionSetTypes_AllPrivileges, a member that no
        /// case in the PermissionSetTypes mapping returns. PermissionTypes.ALL_PRIVILEGES maps to
        /// the separate member PermissionTypes_AllPrivileges.
        /// </summary>
        public static string PermissionSetTypes_AllPrivileges {
            [DebuggerStepThrough]
            get {
                return EnumValues.PermissionSetTypes_AllPrivileges;
            }
        }

        /// <summary>
        /// Localizer for LockEscalationTypes, whose mapping covers Auto, Table and Disabled.
        /// </summary>
        public static EnumLocalizer<LockEscalationTypes> LockEscalationTypesLocalizer
        {
            [DebuggerStepThrough]
            get { return ms_lockEscalationTypesLocalizer.Value; }
        }


        /// <summary>
        /// Localizer for XmlSecondaryIndexTypes. As with tessellation schemes, the mapping method
        /// behind it is also public.
        /// </summary>
        public static EnumLocalizer<XmlSecondaryIndexTypes> XmlSecondaryIndexTypesLocalizer
        {
            [DebuggerStepThrough]
            get { return ms_xmlSecondaryIndexTypesLocalizer.Value; }
        }



        /// <summary>
        /// Localizer for ExecutePrincipalTypes, with cases AsCaller, AsOwner, AsSelf and
        /// AsPrincipal.
        /// </summary>
        public static EnumLocalizer<ExecutePrincipalTypes> ExecutePrincipalTypesLocalizer
        {
            [DebuggerStepThrough]
            get { return ms_executePrincipalTypesLocalizer.Value; }
        }

        /// <summary>
        /// Localizer for EncryptTypes, with five cases from None to ServiceMasterKey.
        /// </summary>
        public static EnumLocalizer<EncryptTypes> EncryptTypesLocalizer
        {
            [DebuggerStepThrough]
            get { return ms_encryptTypesLocalizer.Value; }
        }

        /// <summary>
        /// Localizer for TriggerExecuteTypes, backed by GetTriggerExecuteTypesValue with the cases
        /// For, After and InsteadOf.
        /// </summary>
        public static EnumLocalizer<TriggerExecuteTypes> TriggerExecuteTypesLocalizer {
            [DebuggerStepThrough]
            get { return ms_triggerExecuteTypesLocalizer.Value; }
        }

        #endregion


        #region Properties.Public

        /// <summary>
        /// Localizer for EventTypes, the largest mapping in the class. An EventTypes value without
        /// a case in GetEventTypesStringValue throws NotSupportedException whenever the mapping is
        /// invoked for it; the error does not surface when this property is read.
        /// </summary>
        public static EnumLocalizer<EventTypes> EventTypesLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_eventTypesLocalizer.Value;
            }
        }

        #endregion


        #region Properties.Public

        /// <summary>
        /// Localizer for AsymmetricKeyAlgorithms, covering None and the three RSA key sizes.
        /// </summary>
        public static EnumLocalizer<AsymmetricKeyAlgorithms> AsymmetricKeyAlgorithmsLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_asymmetricKeyAlgorithmsLocalizer.Value;
            }
        }

        #endregion


        #region Properties.Public

        /// <summary>
        /// Localizer for PermissionSetTypes. The PermissionSetTypes_AllPrivileges string exposed
        /// above is not produced by this localizer's mapping.
        /// </summary>
        public static EnumLocalizer<PermissionSetTypes> PermissionSetTypesLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_permissionSetTypesLocalizer.Value;
            }
        }

        /// <summary>
        /// Localizer for SideBoundaryTypes. Its mapping has only Left and Right, with no case for
        /// an unset value, so anything else throws.
        /// </summary>
        public static EnumLocalizer<SideBoundaryTypes> SideBoundaryTypesLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_sideBoundaryTypesLocalizer.Value;
            }
        }

        /// <summary>
        /// Localizer for SortDirectionTypes. Undefined is a mapped case, so it yields an EnumValues
        /// string rather than an exception.
        /// </summary>
        public static EnumLocalizer<SortDirectionTypes> SortDirectionTypesLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_sortDirectionTypesLocalizer.Value;
            }
        }

        /// <summary>
        /// Localizer for FKActionTypes, covering NoAction, Cascade, SetNull and SetDefault.
        /// </summary>
        public static EnumLocalizer<FKActionTypes> FKActionTypesLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_fkActionTypesLocalizer.Value;  
            }
        }

        /// <summary>
        /// Localizer for PermissionTypes, backed by the second-largest switch in the class.
        /// </summary>
        public static EnumLocalizer<PermissionTypes> PermissionTypesLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_permissionTypesLocalizer.Value; 
            }
        }

        /// <summary>
        /// Localizer for ScanModes, covering Full, Sample and StatsStream.
        /// </summary>
        public static EnumLocalizer<ScanModes> ScanModesLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_scanModesLocalizer.Value; 
            }
        }

        /// <summary>
        /// The property name keeps the ScanSimple spelling while its type argument is
        /// ScanSampleNumberTypes. Its mapping covers Percents and Rows only.
        /// </summary>
        public static EnumLocalizer<ScanSampleNumberTypes> ScanSimpleNumberTypesLocalizer {
            [DebuggerStepThrough]
            get {
                return ms_scanSimpleNumberTypesLocalizer.Value; 
            }
        }


        #endregion


        #region Methods.Private

        /// <summary>
        /// Wraps a mapping method in a factory. The returned lambda captures method, so each call
        /// of the factory builds a new EnumLocalizer&lt;TEnum&gt; around the same delegate; how
        /// often it is called is up to the holder that receives it. TEnum has no constraint here,
        /// so the only thing tying it to a particular enum is the parameter type of the mapping
        /// method passed in.
        /// </summary>
        private static Func<EnumLocalizer<TEnum>> Generate<TEnum>(Func<TEnum, string> method) {
            // Checked eagerly, so a null argument fails while the static constructor runs, as a
            // TypeInitializationException for the class, rather than later when the holder invokes
            // the factory.
            if (method == null) {
                throw new ArgumentNullException("method");
            }

            // Every invocation of this lambda returns a fresh instance; nothing inside Generate
            // caches the result.
            return () => new EnumLocalizer<TEnum>(method);
        }

        /// <summary>
        /// Maps DatabaseContainment to its EnumValues string. The parameter is written with the
        /// Interfaces.Enums qualifier while the case labels use the short name; the switch compiles
        /// only because both refer to the same enum. Example: DatabaseContainment.Full returns
        /// EnumValues.DatabaseContainment_Full.
        /// </summary>
        private static string GetDatabaseContainmentStringValue(Interfaces.Enums.DatabaseContainment value) {
            switch (value) {
                
                case DatabaseContainment.None:
                    return EnumValues.DatabaseContainment_None;

                case DatabaseContainment.Partial:
                    return EnumValues.DatabaseContainment_Partial;

                case DatabaseContainment.Full:
                    return EnumValues.DatabaseContainment_Full;

            
                // Any value other than None, Partial and Full, such as an arbitrary integer cast
                // to DatabaseContainment, lands here and throws NotSupportedException. The method
                // never returns a fallback string, and every mapping below ends the same way.
                default:
                    throw new NotSupportedException("Wrong logical branch.");

            }
        }

        /// <summary>
        /// Three cases, with the same qualified-parameter form as above. Example:
        /// ChangeTrackingTypes.Manual returns EnumValues.ChangeTrackingTypes_Manual; any other
        /// value throws below.
        /// </summary>
        private static string GetChangeTrackingTypesStringValue(Interfaces.Enums.ChangeTrackingTypes value) {
            switch (value) {

                case ChangeTrackingTypes.Auto:
                    return EnumValues.ChangeTrackingTypes_Auto;

                case ChangeTrackingTypes.Manual:
                    return EnumValues.ChangeTrackingTypes_Manual;

                case ChangeTrackingTypes.Off:
                    return EnumValues.ChangeTrackingTypes_Off;


                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }
    
        /// <summary>
        /// Six isolation levels are mapped one to one. None is a real case here, so it gets an
        /// EnumValues string rather than the exception. Example:
        /// TransactionIsolationLevels.Snapshot yields
        /// EnumValues.TransactionIsolationLevels_Snapshot.
        /// </summary>
        private static string GetTransactionIsolationLevelsStringValue(TransactionIsolationLevels value) {
            switch (value) {

                case TransactionIsolationLevels.None:
                    return EnumValues.TransactionIsolationLevels_None;

                case TransactionIsolationLevels.ReadUncommitted:
                    return EnumValues.TransactionIsolationLevels_ReadUncommitted;

                case TransactionIsolationLevels.ReadCommitted:
                    return EnumValues.TransactionIsolationLevels_ReadCommitted;

                case TransactionIsolationLevels.RepeatableRead:
                    return EnumValues.TransactionIsolationLevels_RepeatableRead;

                case TransactionIsolationLevels.Snapshot:
                    return EnumValues.TransactionIsolationLevels_Snapshot;

                case TransactionIsolationLevels.Serializable:
                    return EnumValues.TransactionIsolationLevels_Serializable;


                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }


        /// <summary>
        /// None and Off are both case labels, which the compiler accepts only if their underlying
        /// values differ, so each returns its own string. Matching is by exact value: a value such
        /// as Entry | Full matches no label and throws.
        /// </summary>
        private static string GetFipsFlagsStringValue(FipsFlags value) {
            switch (value) {
                case FipsFlags.None:
                    return EnumValues.FipsFlags_None;

                case FipsFlags.Entry:
                    return EnumValues.FipsFlags_Entry;

                case FipsFlags.Full:
                    return EnumValues.FipsFlags_Full;

                case FipsFlags.Intermediate:
                    return EnumValues.FipsFlags_Intermediate;

                case FipsFlags.Off:
                    return EnumValues.FipsFlags_Off;


                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }
       
        /// <summary>
        /// Four cases, each returning the EnumValues member with the same suffix. Example:
        /// DataCompressions.Page returns EnumValues.DataCompressions_Page.
        /// </summary>
        private static string GetDataCompressionsStringValue(DataCompressions value) {
            switch (value) {

                case DataCompressions.None:
                    return EnumValues.DataCompressions_None;

                case DataCompressions.Row:
                    return EnumValues.DataCompressions_Row;

                case DataCompressions.Page:
                    return EnumValues.DataCompressions_Page;

                case DataCompressions.Columnstore:
                    return EnumValues.DataCompressions_Columnstore;


                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        /// <summary>
        /// Public, so it can be called without the localizer. It still throws NotSupportedException
        /// for anything but the four grid schemes. Example: TessellationSchemes.AutoGeographyGrid
        /// returns EnumValues.TessellationSchemes_AutoGeographyGrid.
        /// </summary>
        public static string GetTessellationSchemesStringValue(TessellationSchemes value) {
            switch (value) {

                case TessellationSchemes.GeometryGrid:
                    return EnumValues.TessellationSchemes_GeometryGrid;

                case TessellationSchemes.GeographyGrid:
                    return EnumValues.TessellationSchemes_GeographyGrid;

                case TessellationSchemes.AutoGeometryGrid:
                    return EnumValues.TessellationSchemes_AutoGeometryGrid;

                case TessellationSchemes.AutoGeographyGrid:
                    return EnumValues.TessellationSchemes_AutoGeographyGrid;


                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }


        /// <summary>
        /// Low, Medium and High map to their EnumValues strings; any other value, including a cast
        /// integer, throws.
        /// </summary>
        private static string GetSpatialGridDensitiesStringValue(SpatialGridDensities value) {
            switch (value) {

                case SpatialGridDensities.Low:
                    return EnumValues.SpatialGridDensities_Low;

                case SpatialGridDensities.Medium:
                    return EnumValues.SpatialGridDensities_Medium;

                case SpatialGridDensities.High:
                    return EnumValues.SpatialGridDensities_High;


                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// Auto, Table and Disabled each map to the EnumValues member with the same suffix.
        /// Example: LockEscalationTypes.Table returns EnumValues.LockEscalationTypes_Table.
        /// </summary>
        private static string GetLockEscalationTypesStringValue(LockEscalationTypes value) {
            switch (value) {

                case LockEscalationTypes.Auto:
                    return EnumValues.LockEscalationTypes_Auto;

                case LockEscalationTypes.Table:
                    return EnumValues.LockEscalationTypes_Table;

                case LockEscalationTypes.Disabled:
                    return EnumValues.LockEscalationTypes_Disabled;


                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// Public, so it is reachable directly as well as through its localizer. Value, Path and
        /// Property are the only accepted members. Example: XmlSecondaryIndexTypes.Path returns
        /// EnumValues.XmlSecondaryIndexTypes_Path.
        /// </summary>
        public static string GetXmlSecondaryIndexTypesStringValue(XmlSecondaryIndexTypes value) {
            switch (value)
            {

                case XmlSecondaryIndexTypes.Value:
                    return EnumValues.XmlSecondaryIndexTypes_Value;

                case XmlSecondaryIndexTypes.Path:
                    return EnumValues.XmlSecondaryIndexTypes_Path;

                case XmlSecondaryIndexTypes.Property:
                    return EnumValues.XmlSecondaryIndexTypes_Property;


                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// Four execution contexts, each mapped to one fixed string. The method receives only the
        /// enum value, so for AsPrincipal no principal name can appear in the text returned here.
        /// </summary>
        private static string GetExecutePrincipalTypesStringValue(ExecutePrincipalTypes value) {
            switch (value) {

                case ExecutePrincipalTypes.AsCaller:
                    return EnumValues.ExecutePrincipalTypes_AsCaller;

                case ExecutePrincipalTypes.AsOwner:
                    return EnumValues.ExecutePrincipalTypes_AsOwner;

                case ExecutePrincipalTypes.AsSelf:
                    return EnumValues.ExecutePrincipalTypes_AsSelf;

                case ExecutePrincipalTypes.AsPrincipal:
                    return EnumValues.ExecutePrincipalTypes_AsPrincipal;



                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// None and NotEncrypted are separate case labels, which compiles only if their underlying
        /// values differ, so each has its own string. Example: EncryptTypes.Password returns
        /// EnumValues.EncryptTypes_Password.
        /// </summary>
        private static string GetEncryptTypesStringValue(EncryptTypes value) {
            switch (value) {

                case EncryptTypes.None:
                    return EnumValues.EncryptTypes_None;

                case EncryptTypes.NotEncrypted:
                    return EnumValues.EncryptTypes_NotEncrypted;

                case EncryptTypes.MasterKey:
                    return EnumValues.EncryptTypes_MasterKey;

                case EncryptTypes.Password:
                    return EnumValues.EncryptTypes_Password;

                case EncryptTypes.ServiceMasterKey:
                    return EnumValues.EncryptTypes_ServiceMasterKey;


                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// Each EventTypes member maps to the EnumValues member named EventTypes_ followed by the
        /// identical member name. For example, EventTypes.LOCK_DEADLOCK returns
        /// EnumValues.EventTypes_LOCK_DEADLOCK. The order of cases has no effect on the result. A
        /// new EventTypes member needs its own line here, or the mapping throws for it.
        /// </summary>
        private static string GetEventTypesStringValue(EventTypes value) {
            switch (value) {

                // None is mapped like any event, so an unset value still produces a string instead
                // of reaching the default branch.
                case EventTypes.None: return EnumValues.EventTypes_None; 
                case EventTypes.INSERT: return EnumValues.EventTypes_INSERT;
                case EventTypes.UPDATE: return EnumValues.EventTypes_UPDATE;
                case EventTypes.DELETE: return EnumValues.EventTypes_DELETE;
                case EventTypes.CREATE_TABLE: return EnumValues.EventTypes_CREATE_TABLE;
                case EventTypes.ALTER_TABLE: return EnumValues.EventTypes_ALTER_TABLE;
                case EventTypes.DROP_TABLE: return EnumValues.EventTypes_DROP_TABLE;
                case EventTypes.CREATE_INDEX: return EnumValues.EventTypes_CREATE_INDEX;
                case EventTypes.ALTER_INDEX: return EnumValues.EventTypes_ALTER_INDEX;
                case EventTypes.DROP_INDEX: return EnumValues.EventTypes_DROP_INDEX;
                case EventTypes.CREATE_STATISTICS: return EnumValues.EventTypes_CREATE_STATISTICS;
                case EventTypes.UPDATE_STATISTICS: return EnumValues.EventTypes_UPDATE_STATISTICS;
                case EventTypes.DROP_STATISTICS: return EnumValues.EventTypes_DROP_STATISTICS;
                case EventTypes.CREATE_SYNONYM: return EnumValues.EventTypes_CREATE_SYNONYM;
                case EventTypes.CREATE_SEQUENCE: return EnumValues.EventTypes_CREATE_SEQUENCE;
                case EventTypes.DROP_SYNONYM: return EnumValues.EventTypes_DROP_SYNONYM;
                case EventTypes.CREATE_VIEW: return EnumValues.EventTypes_CREATE_VIEW;
                case EventTypes.ALTER_VIEW: return EnumValues.EventTypes_ALTER_VIEW;
                case EventTypes.DROP_VIEW: return EnumValues.EventTypes_DROP_VIEW;
                case EventTypes.CREATE_PROCEDURE: return EnumValues.EventTypes_CREATE_PROCEDURE;
                case EventTypes.ALTER_PROCEDURE: return EnumValues.EventTypes_ALTER_PROCEDURE;
                case EventTypes.DROP_PROCEDURE: return EnumValues.EventTypes_DROP_PROCEDURE;
                case EventTypes.CREATE_FUNCTION: return EnumValues.EventTypes_CREATE_FUNCTION;
                case EventTypes.ALTER_FUNCTION: return EnumValues.EventTypes_ALTER_FUNCTION;
                case EventTypes.DROP_FUNCTION: return EnumValues.EventTypes_DROP_FUNCTION;
                case EventTypes.CREATE_TRIGGER: return EnumValues.EventTypes_CREATE_TRIGGER;
                case EventTypes.ALTER_TRIGGER: return EnumValues.EventTypes_ALTER_TRIGGER;
                case EventTypes.DROP_TRIGGER: return EnumValues.EventTypes_DROP_TRIGGER;
                case EventTypes.CREATE_EVENT_NOTIFICATION: return EnumValues.EventTypes_CREATE_EVENT_NOTIFICATION;
                case EventTypes.DROP_EVENT_NOTIFICATION: return EnumValues.EventTypes_DROP_EVENT_NOTIFICATION;
                case EventTypes.CREATE_TYPE: return EnumValues.EventTypes_CREATE_TYPE;
                case EventTypes.DROP_TYPE: return EnumValues.EventTypes_DROP_TYPE;
                case EventTypes.CREATE_ASSEMBLY: return EnumValues.EventTypes_CREATE_ASSEMBLY;
                case EventTypes.ALTER_ASSEMBLY: return EnumValues.EventTypes_ALTER_ASSEMBLY;
                case EventTypes.DROP_ASSEMBLY: return EnumValues.EventTypes_DROP_ASSEMBLY;
                case EventTypes.CREATE_USER: return EnumValues.EventTypes_CREATE_USER;
                case EventTypes.ALTER_USER: return EnumValues.EventTypes_ALTER_USER;
                case EventTypes.DROP_USER: return EnumValues.EventTypes_DROP_USER;
                case EventTypes.CREATE_ROLE: return EnumValues.EventTypes_CREATE_ROLE;
                case EventTypes.ALTER_ROLE: return EnumValues.EventTypes_ALTER_ROLE;
                case EventTypes.DROP_ROLE: return EnumValues.EventTypes_DROP_ROLE;
                case EventTypes.CREATE_APPLICATION_ROLE: return EnumValues.EventTypes_CREATE_APPLICATION_ROLE;
                case EventTypes.ALTER_APPLICATION_ROLE: return EnumValues.EventTypes_ALTER_APPLICATION_ROLE;
                case EventTypes.DROP_APPLICATION_ROLE: return EnumValues.EventTypes_DROP_APPLICATION_ROLE;
                case EventTypes.CREATE_SCHEMA: return EnumValues.EventTypes_CREATE_SCHEMA;
                case EventTypes.ALTER_SCHEMA: return EnumValues.EventTypes_ALTER_SCHEMA;
                case EventTypes.DROP_SCHEMA: return EnumValues.EventTypes_DROP_SCHEMA;
                case EventTypes.CREATE_LOGIN: return EnumValues.EventTypes_CREATE_LOGIN;
                case EventTypes.ALTER_LOGIN: return EnumValues.EventTypes_ALTER_LOGIN;
                case EventTypes.DROP_LOGIN: return EnumValues.EventTypes_DROP_LOGIN;
                case EventTypes.CREATE_MESSAGE_TYPE: return EnumValues.EventTypes_CREATE_MESSAGE_TYPE;
                case EventTypes.ALTER_MESSAGE_TYPE: return EnumValues.EventTypes_ALTER_MESSAGE_TYPE;
                case EventTypes.DROP_MESSAGE_TYPE: return EnumValues.EventTypes_DROP_MESSAGE_TYPE;
                case EventTypes.CREATE_CONTRACT: return EnumValues.EventTypes_CREATE_CONTRACT;
                case EventTypes.DROP_CONTRACT: return EnumValues.EventTypes_DROP_CONTRACT;
                case EventTypes.CREATE_QUEUE: return EnumValues.EventTypes_CREATE_QUEUE;
                case EventTypes.ALTER_QUEUE: return EnumValues.EventTypes_ALTER_QUEUE;
                case EventTypes.DROP_QUEUE: return EnumValues.EventTypes_DROP_QUEUE;
                case EventTypes.BROKER_QUEUE_DISABLED: return EnumValues.EventTypes_BROKER_QUEUE_DISABLED;
                case EventTypes.CREATE_SERVICE: return EnumValues.EventTypes_CREATE_SERVICE;
                case EventTypes.ALTER_SERVICE: return EnumValues.EventTypes_ALTER_SERVICE;
                case EventTypes.DROP_SERVICE: return EnumValues.EventTypes_DROP_SERVICE;
                case EventTypes.CREATE_ROUTE: return EnumValues.EventTypes_CREATE_ROUTE;
                case EventTypes.ALTER_ROUTE: return EnumValues.EventTypes_ALTER_ROUTE;
                case EventTypes.DROP_ROUTE: return EnumValues.EventTypes_DROP_ROUTE;
                case EventTypes.GRANT_SERVER: return EnumValues.EventTypes_GRANT_SERVER;
                case EventTypes.DENY_SERVER: return EnumValues.EventTypes_DENY_SERVER;
                case EventTypes.REVOKE_SERVER: return EnumValues.EventTypes_REVOKE_SERVER;
                case EventTypes.GRANT_DATABASE: return EnumValues.EventTypes_GRANT_DATABASE;
                case EventTypes.DENY_DATABASE: return EnumValues.EventTypes_DENY_DATABASE;
                case EventTypes.REVOKE_DATABASE: return EnumValues.EventTypes_REVOKE_DATABASE;
                case EventTypes.QUEUE_ACTIVATION: return EnumValues.EventTypes_QUEUE_ACTIVATION;
                case EventTypes.CREATE_REMOTE_SERVICE_BINDING: return EnumValues.EventTypes_CREATE_REMOTE_SERVICE_BINDING;
                case EventTypes.ALTER_REMOTE_SERVICE_BINDING: return EnumValues.EventTypes_ALTER_REMOTE_SERVICE_BINDING;
                case EventTypes.DROP_REMOTE_SERVICE_BINDING: return EnumValues.EventTypes_DROP_REMOTE_SERVICE_BINDING;
                case EventTypes.CREATE_XML_SCHEMA_COLLECTION: return EnumValues.EventTypes_CREATE_XML_SCHEMA_COLLECTION;
                case EventTypes.ALTER_XML_SCHEMA_COLLECTION: return EnumValues.EventTypes_ALTER_XML_SCHEMA_COLLECTION;
                case EventTypes.DROP_XML_SCHEMA_COLLECTION: return EnumValues.EventTypes_DROP_XML_SCHEMA_COLLECTION;
                case EventTypes.CREATE_ENDPOINT: return EnumValues.EventTypes_CREATE_ENDPOINT;
                case EventTypes.ALTER_ENDPOINT: return EnumValues.EventTypes_ALTER_ENDPOINT;
                case EventTypes.DROP_ENDPOINT: return EnumValues.EventTypes_DROP_ENDPOINT;
                case EventTypes.CREATE_PARTITION_FUNCTION: return EnumValues.EventTypes_CREATE_PARTITION_FUNCTION;
                case EventTypes.ALTER_PARTITION_FUNCTION: return EnumValues.EventTypes_ALTER_PARTITION_FUNCTION;
                case EventTypes.DROP_PARTITION_FUNCTION: return EnumValues.EventTypes_DROP_PARTITION_FUNCTION;
                case EventTypes.CREATE_PARTITION_SCHEME: return EnumValues.EventTypes_CREATE_PARTITION_SCHEME;
                case EventTypes.ALTER_PARTITION_SCHEME: return EnumValues.EventTypes_ALTER_PARTITION_SCHEME;
                case EventTypes.DROP_PARTITION_SCHEME: return EnumValues.EventTypes_DROP_PARTITION_SCHEME;
                case EventTypes.CREATE_CERTIFICATE: return EnumValues.EventTypes_CREATE_CERTIFICATE;
                case EventTypes.ALTER_CERTIFICATE: return EnumValues.EventTypes_ALTER_CERTIFICATE;
                case EventTypes.DROP_CERTIFICATE: return EnumValues.EventTypes_DROP_CERTIFICATE;
                case EventTypes.CREATE_DATABASE: return EnumValues.EventTypes_CREATE_DATABASE;
                case EventTypes.ALTER_DATABASE: return EnumValues.EventTypes_ALTER_DATABASE;
                case EventTypes.DROP_DATABASE: return EnumValues.EventTypes_DROP_DATABASE;
                case EventTypes.ALTER_AUTHORIZATION_SERVER: return EnumValues.EventTypes_ALTER_AUTHORIZATION_SERVER;
                case EventTypes.ALTER_AUTHORIZATION_DATABASE: return EnumValues.EventTypes_ALTER_AUTHORIZATION_DATABASE;
                case EventTypes.CREATE_XML_INDEX: return EnumValues.EventTypes_CREATE_XML_INDEX;
                case EventTypes.ADD_ROLE_MEMBER: return EnumValues.EventTypes_ADD_ROLE_MEMBER;
                case EventTypes.DROP_ROLE_MEMBER: return EnumValues.EventTypes_DROP_ROLE_MEMBER;
                case EventTypes.ADD_SERVER_ROLE_MEMBER: return EnumValues.EventTypes_ADD_SERVER_ROLE_MEMBER;
                case EventTypes.DROP_SERVER_ROLE_MEMBER: return EnumValues.EventTypes_DROP_SERVER_ROLE_MEMBER;
                case EventTypes.AUDIT_LOGIN: return EnumValues.EventTypes_AUDIT_LOGIN;
                case EventTypes.AUDIT_LOGOUT: return EnumValues.EventTypes_AUDIT_LOGOUT;
                case EventTypes.AUDIT_LOGIN_FAILED: return EnumValues.EventTypes_AUDIT_LOGIN_FAILED;
                case EventTypes.EVENTLOG: return EnumValues.EventTypes_EVENTLOG;
                case EventTypes.ERRORLOG: return EnumValues.EventTypes_ERRORLOG;
                case EventTypes.LOCK_DEADLOCK: return EnumValues.EventTypes_LOCK_DEADLOCK;
                case EventTypes.EXCEPTION: return EnumValues.EventTypes_EXCEPTION;
                case EventTypes.SP_CACHEMISS: return EnumValues.EventTypes_SP_CACHEMISS;
                case EventTypes.SP_CACHEINSERT: return EnumValues.EventTypes_SP_CACHEINSERT;
                case EventTypes.SP_CACHEREMOVE: return EnumValues.EventTypes_SP_CACHEREMOVE;
                case EventTypes.SP_RECOMPILE: return EnumValues.EventTypes_SP_RECOMPILE;
                case EventTypes.OBJECT_CREATED: return EnumValues.EventTypes_OBJECT_CREATED;
                case EventTypes.OBJECT_DELETED: return EnumValues.EventTypes_OBJECT_DELETED;
                case EventTypes.HASH_WARNING: return EnumValues.EventTypes_HASH_WARNING;
                case EventTypes.LOCK_DEADLOCK_CHAIN: return EnumValues.EventTypes_LOCK_DEADLOCK_CHAIN;
                case EventTypes.LOCK_ESCALATION: return EnumValues.EventTypes_LOCK_ESCALATION;
                case EventTypes.OLEDB_ERRORS: return EnumValues.EventTypes_OLEDB_ERRORS;
                case EventTypes.EXECUTION_WARNINGS: return EnumValues.EventTypes_EXECUTION_WARNINGS;
                case EventTypes.SORT_WARNINGS: return EnumValues.EventTypes_SORT_WARNINGS;
                case EventTypes.MISSING_COLUMN_STATISTICS: return EnumValues.EventTypes_MISSING_COLUMN_STATISTICS;
                case EventTypes.MISSING_JOIN_PREDICATE: return EnumValues.EventTypes_MISSING_JOIN_PREDICATE;
                case EventTypes.SERVER_MEMORY_CHANGE: return EnumValues.EventTypes_SERVER_MEMORY_CHANGE;
                case EventTypes.DATA_FILE_AUTO_GROW: return EnumValues.EventTypes_DATA_FILE_AUTO_GROW;
                case EventTypes.LOG_FILE_AUTO_GROW: return EnumValues.EventTypes_LOG_FILE_AUTO_GROW;
                case EventTypes.DATA_FILE_AUTO_SHRINK: return EnumValues.EventTypes_DATA_FILE_AUTO_SHRINK;
                case EventTypes.LOG_FILE_AUTO_SHRINK: return EnumValues.EventTypes_LOG_FILE_AUTO_SHRINK;
                case EventTypes.AUDIT_DATABASE_SCOPE_GDR_EVENT: return EnumValues.EventTypes_AUDIT_DATABASE_SCOPE_GDR_EVENT;
                case EventTypes.AUDIT_SCHEMA_OBJECT_GDR_EVENT: return EnumValues.EventTypes_AUDIT_SCHEMA_OBJECT_GDR_EVENT;
                case EventTypes.AUDIT_ADDLOGIN_EVENT: return EnumValues.EventTypes_AUDIT_ADDLOGIN_EVENT;
                case EventTypes.AUDIT_LOGIN_GDR_EVENT: return EnumValues.EventTypes_AUDIT_LOGIN_GDR_EVENT;
                case EventTypes.AUDIT_LOGIN_CHANGE_PROPERTY_EVENT: return EnumValues.EventTypes_AUDIT_LOGIN_CHANGE_PROPERTY_EVENT;
                case EventTypes.AUDIT_LOGIN_CHANGE_PASSWORD_EVENT: return EnumValues.EventTypes_AUDIT_LOGIN_CHANGE_PASSWORD_EVENT;
                case EventTypes.AUDIT_ADD_LOGIN_TO_SERVER_ROLE_EVENT: return EnumValues.EventTypes_AUDIT_ADD_LOGIN_TO_SERVER_ROLE_EVENT;
                case EventTypes.AUDIT_ADD_DB_USER_EVENT: return EnumValues.EventTypes_AUDIT_ADD_DB_USER_EVENT;
                case EventTypes.AUDIT_ADD_MEMBER_TO_DB_ROLE_EVENT: return EnumValues.EventTypes_AUDIT_ADD_MEMBER_TO_DB_ROLE_EVENT;
                case EventTypes.AUDIT_ADD_ROLE_EVENT: return EnumValues.EventTypes_AUDIT_ADD_ROLE_EVENT;
                case EventTypes.AUDIT_APP_ROLE_CHANGE_PASSWORD_EVENT: return EnumValues.EventTypes_AUDIT_APP_ROLE_CHANGE_PASSWORD_EVENT;
                case EventTypes.AUDIT_SCHEMA_OBJECT_ACCESS_EVENT: return EnumValues.EventTypes_AUDIT_SCHEMA_OBJECT_ACCESS_EVENT;
                case EventTypes.AUDIT_BACKUP_RESTORE_EVENT: return EnumValues.EventTypes_AUDIT_BACKUP_RESTORE_EVENT;
                case EventTypes.AUDIT_DBCC_EVENT: return EnumValues.EventTypes_AUDIT_DBCC_EVENT;
                case EventTypes.AUDIT_CHANGE_AUDIT_EVENT: return EnumValues.EventTypes_AUDIT_CHANGE_AUDIT_EVENT;
                case EventTypes.OLEDB_CALL_EVENT: return EnumValues.EventTypes_OLEDB_CALL_EVENT;
                case EventTypes.OLEDB_QUERYINTERFACE_EVENT: return EnumValues.EventTypes_OLEDB_QUERYINTERFACE_EVENT;
                case EventTypes.OLEDB_DATAREAD_EVENT: return EnumValues.EventTypes_OLEDB_DATAREAD_EVENT;
                case EventTypes.SHOWPLAN_XML: return EnumValues.EventTypes_SHOWPLAN_XML;
                case EventTypes.DEPRECATION_ANNOUNCEMENT: return EnumValues.EventTypes_DEPRECATION_ANNOUNCEMENT;
                case EventTypes.DEPRECATION_FINAL_SUPPORT: return EnumValues.EventTypes_DEPRECATION_FINAL_SUPPORT;
                case EventTypes.EXCHANGE_SPILL_EVENT: return EnumValues.EventTypes_EXCHANGE_SPILL_EVENT;
                case EventTypes.AUDIT_DATABASE_MANAGEMENT_EVENT: return EnumValues.EventTypes_AUDIT_DATABASE_MANAGEMENT_EVENT;
                case EventTypes.AUDIT_DATABASE_OBJECT_MANAGEMENT_EVENT: return EnumValues.EventTypes_AUDIT_DATABASE_OBJECT_MANAGEMENT_EVENT;
                case EventTypes.AUDIT_DATABASE_PRINCIPAL_MANAGEMENT_EVENT: return EnumValues.EventTypes_AUDIT_DATABASE_PRINCIPAL_MANAGEMENT_EVENT;
                case EventTypes.AUDIT_SCHEMA_OBJECT_MANAGEMENT_EVENT: return EnumValues.EventTypes_AUDIT_SCHEMA_OBJECT_MANAGEMENT_EVENT;
                case EventTypes.AUDIT_SERVER_PRINCIPAL_IMPERSONATION_EVENT: return EnumValues.EventTypes_AUDIT_SERVER_PRINCIPAL_IMPERSONATION_EVENT;
                case EventTypes.AUDIT_DATABASE_PRINCIPAL_IMPERSONATION_EVENT: return EnumValues.EventTypes_AUDIT_DATABASE_PRINCIPAL_IMPERSONATION_EVENT;
                case EventTypes.AUDIT_SERVER_OBJECT_TAKE_OWNERSHIP_EVENT: return EnumValues.EventTypes_AUDIT_SERVER_OBJECT_TAKE_OWNERSHIP_EVENT;
                case EventTypes.AUDIT_DATABASE_OBJECT_TAKE_OWNERSHIP_EVENT: return EnumValues.EventTypes_AUDIT_DATABASE_OBJECT_TAKE_OWNERSHIP_EVENT;
                case EventTypes.BLOCKED_PROCESS_REPORT: return EnumValues.EventTypes_BLOCKED_PROCESS_REPORT;
                case EventTypes.SHOWPLAN_XML_STATISTICS_PROFILE: return EnumValues.EventTypes_SHOWPLAN_XML_STATISTICS_PROFILE;
                case EventTypes.DEADLOCK_GRAPH: return EnumValues.EventTypes_DEADLOCK_GRAPH;
                case EventTypes.TRACE_FILE_CLOSE: return EnumValues.EventTypes_TRACE_FILE_CLOSE;
                case EventTypes.AUDIT_CHANGE_DATABASE_OWNER: return EnumValues.EventTypes_AUDIT_CHANGE_DATABASE_OWNER;
                case EventTypes.AUDIT_SCHEMA_OBJECT_TAKE_OWNERSHIP_EVENT: return EnumValues.EventTypes_AUDIT_SCHEMA_OBJECT_TAKE_OWNERSHIP_EVENT;
                case EventTypes.FT_CRAWL_STARTED: return EnumValues.EventTypes_FT_CRAWL_STARTED;
                case EventTypes.FT_CRAWL_STOPPED: return EnumValues.EventTypes_FT_CRAWL_STOPPED;
                case EventTypes.FT_CRAWL_ABORTED: return EnumValues.EventTypes_FT_CRAWL_ABORTED;
                case EventTypes.USER_ERROR_MESSAGE: return EnumValues.EventTypes_USER_ERROR_MESSAGE;
                case EventTypes.OBJECT_ALTERED: return EnumValues.EventTypes_OBJECT_ALTERED;
                case EventTypes.SQL_STMTRECOMPILE: return EnumValues.EventTypes_SQL_STMTRECOMPILE;
                case EventTypes.DATABASE_MIRRORING_STATE_CHANGE: return EnumValues.EventTypes_DATABASE_MIRRORING_STATE_CHANGE;
                case EventTypes.SHOWPLAN_XML_FOR_QUERY_COMPILE: return EnumValues.EventTypes_SHOWPLAN_XML_FOR_QUERY_COMPILE;
                case EventTypes.SHOWPLAN_ALL_FOR_QUERY_COMPILE: return EnumValues.EventTypes_SHOWPLAN_ALL_FOR_QUERY_COMPILE;
                case EventTypes.AUDIT_SERVER_SCOPE_GDR_EVENT: return EnumValues.EventTypes_AUDIT_SERVER_SCOPE_GDR_EVENT;
                case EventTypes.AUDIT_SERVER_OBJECT_GDR_EVENT: return EnumValues.EventTypes_AUDIT_SERVER_OBJECT_GDR_EVENT;
                case EventTypes.AUDIT_DATABASE_OBJECT_GDR_EVENT: return EnumValues.EventTypes_AUDIT_DATABASE_OBJECT_GDR_EVENT;
                case EventTypes.AUDIT_SERVER_OPERATION_EVENT: return EnumValues.EventTypes_AUDIT_SERVER_OPERATION_EVENT;
                case EventTypes.AUDIT_SERVER_ALTER_TRACE_EVENT: return EnumValues.EventTypes_AUDIT_SERVER_ALTER_TRACE_EVENT;
                case EventTypes.AUDIT_SERVER_OBJECT_MANAGEMENT_EVENT: return EnumValues.EventTypes_AUDIT_SERVER_OBJECT_MANAGEMENT_EVENT;
                case EventTypes.AUDIT_SERVER_PRINCIPAL_MANAGEMENT_EVENT: return EnumValues.EventTypes_AUDIT_SERVER_PRINCIPAL_MANAGEMENT_EVENT;
                case EventTypes.AUDIT_DATABASE_OPERATION_EVENT: return EnumValues.EventTypes_AUDIT_DATABASE_OPERATION_EVENT;
                case EventTypes.AUDIT_DATABASE_OBJECT_ACCESS_EVENT: return EnumValues.EventTypes_AUDIT_DATABASE_OBJECT_ACCESS_EVENT;
                case EventTypes.OLEDB_PROVIDER_INFORMATION: return EnumValues.EventTypes_OLEDB_PROVIDER_INFORMATION;
                case EventTypes.MOUNT_TAPE: return EnumValues.EventTypes_MOUNT_TAPE;
                case EventTypes.ASSEMBLY_LOAD: return EnumValues.EventTypes_ASSEMBLY_LOAD;
                case EventTypes.XQUERY_STATIC_TYPE: return EnumValues.EventTypes_XQUERY_STATIC_TYPE;
                // The QN__ members use a double underscore on both sides. Keep it when editing,
                // since each EnumValues name repeats the enum member name exactly.
                case EventTypes.QN__SUBSCRIPTION: return EnumValues.EventTypes_QN__SUBSCRIPTION;
                case EventTypes.QN__PARAMETER_TABLE: return EnumValues.EventTypes_QN__PARAMETER_TABLE;
                case EventTypes.QN__TEMPLATE: return EnumValues.EventTypes_QN__TEMPLATE;
                case EventTypes.QN__DYNAMICS: return EnumValues.EventTypes_QN__DYNAMICS;

                // Reached by any EventTypes value without a line above, including values built
                // with | or cast from an integer.
                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// None and the three RSA sizes each have their own string. Example:
        /// AsymmetricKeyAlgorithms.RSA_2048 returns EnumValues.AsymmetricKeyAlgorithms_RSA_2048;
        /// any other value throws.
        /// </summary>
        private static string GetAsymmetricKeyAlgorithmsStringValue(AsymmetricKeyAlgorithms value) {
            switch (value) {

                case AsymmetricKeyAlgorithms.None:
                    return EnumValues.AsymmetricKeyAlgorithms_None;

                case AsymmetricKeyAlgorithms.RSA_512:
                    return EnumValues.AsymmetricKeyAlgorithms_RSA_512;

                case AsymmetricKeyAlgorithms.RSA_1024:
                    return EnumValues.AsymmetricKeyAlgorithms_RSA_1024;

                case AsymmetricKeyAlgorithms.RSA_2048:
                    return EnumValues.AsymmetricKeyAlgorithms_RSA_2048;

                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// Four permission sets, each mapped to the EnumValues member with the same suffix.
        /// Example: PermissionSetTypes.EXTERNAL_ACCESS returns
        /// EnumValues.PermissionSetTypes_EXTERNAL_ACCESS.
        /// </summary>
        private static string GetPermissionSetTypesStringValue(PermissionSetTypes value) {
            switch (value) {

                case PermissionSetTypes.None:
                    return EnumValues.PermissionSetTypes_None;

                case PermissionSetTypes.SAFE:
                    return EnumValues.PermissionSetTypes_SAFE;

                case PermissionSetTypes.EXTERNAL_ACCESS:
                    return EnumValues.PermissionSetTypes_EXTERNAL_ACCESS;

                case PermissionSetTypes.UNSAFE:
                    return EnumValues.PermissionSetTypes_UNSAFE;
                    
                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// Only two boundaries with no neutral case, so a caller holding neither Left nor Right
        /// gets NotSupportedException.
        /// </summary>
        private static string GetSideBoundaryTypesStringValue(SideBoundaryTypes value) {
            switch (value) {

                case SideBoundaryTypes.Left:
                     return EnumValues.SideBoundaryTypes_Left;

                case SideBoundaryTypes.Right:
                     return EnumValues.SideBoundaryTypes_Right;
                    
                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// Undefined has its own case and string; only values outside the three listed throw.
        /// </summary>
        private static string GetSortDirectionTypesStringValue(SortDirectionTypes value) {
            switch (value) {

                case SortDirectionTypes.Undefined:
                     return EnumValues.SortDirectionTypes_Undefined;

                case SortDirectionTypes.Ascending:
                     return EnumValues.SortDirectionTypes_Ascending;

                case SortDirectionTypes.Descending:
                     return EnumValues.SortDirectionTypes_Descending;
                    
                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// The four referential actions map by identical suffix. Example: FKActionTypes.SetNull
        /// returns EnumValues.FKActionTypes_SetNull.
        /// </summary>
        private static string GetFKActionTypesStringValue(FKActionTypes value) {
            switch (value) {

                case FKActionTypes.NoAction:
                     return EnumValues.FKActionTypes_NoAction;

                case FKActionTypes.Cascade:
                     return EnumValues.FKActionTypes_Cascade;

                case FKActionTypes.SetNull:
                     return EnumValues.FKActionTypes_SetNull;

                case FKActionTypes.SetDefault:
                     return EnumValues.FKActionTypes_SetDefault;
                    
                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// Follows the same identical-suffix rule as the event mapping, with one exception for
        /// ALL_PRIVILEGES. The order of cases does not matter, and the compiler rejects two labels
        /// with the same underlying value.
        /// </summary>
        private static string GetPermissionTypesStringValue(PermissionTypes value) {
            switch (value) {
                
                case PermissionTypes.None: return EnumValues.PermissionTypes_None;
                // ALL_PRIVILEGES maps to EnumValues.PermissionTypes_AllPrivileges, not to an
                // upper-case name like its neighbours, so search for AllPrivileges when tracing
                // this value.
                case PermissionTypes.ALL_PRIVILEGES: return EnumValues.PermissionTypes_AllPrivileges;
                case PermissionTypes.CREATE_ANY_DATABASE: return EnumValues.PermissionTypes_CREATE_ANY_DATABASE;
                case PermissionTypes.CREATE_ENDPOINT: return EnumValues.PermissionTypes_CREATE_ENDPOINT;
                case PermissionTypes.CREATE_DDL_EVENT_NOTIFICATION: return EnumValues.PermissionTypes_CREATE_DDL_EVENT_NOTIFICATION;
                case PermissionTypes.CREATE_TRACE_EVENT_NOTIFICATION: return EnumValues.PermissionTypes_CREATE_TRACE_EVENT_NOTIFICATION;
                case PermissionTypes.VIEW_SERVER_STATE: return EnumValues.PermissionTypes_VIEW_SERVER_STATE;
                case PermissionTypes.ADMINISTER_BULK_OPERATIONS: return EnumValues.PermissionTypes_ADMINISTER_BULK_OPERATIONS;
                case PermissionTypes.ALTER_ANY_CONNECTION: return EnumValues.PermissionTypes_ALTER_ANY_CONNECTION;
                case PermissionTypes.ALTER_ANY_CREDENTIAL: return EnumValues.PermissionTypes_ALTER_ANY_CREDENTIAL;
                case PermissionTypes.ALTER_ANY_DATABASE: return EnumValues.PermissionTypes_ALTER_ANY_DATABASE;
                case PermissionTypes.ALTER_ANY_ENDPOINT: return EnumValues.PermissionTypes_ALTER_ANY_ENDPOINT;
                case PermissionTypes.ALTER_ANY_EVENT_NOTIFICATION: return EnumValues.PermissionTypes_ALTER_ANY_EVENT_NOTIFICATION;
                case PermissionTypes.ALTER_ANY_LINKED_SERVER: return EnumValues.PermissionTypes_ALTER_ANY_LINKED_SERVER;
                case PermissionTypes.ALTER_ANY_LOGIN: return EnumValues.PermissionTypes_ALTER_ANY_LOGIN;
                case PermissionTypes.ALTER_RESOURCES: return EnumValues.PermissionTypes_ALTER_RESOURCES;
                case PermissionTypes.ALTER_SERVER_STATE: return EnumValues.PermissionTypes_ALTER_SERVER_STATE;
                case PermissionTypes.ALTER_SETTINGS: return EnumValues.PermissionTypes_ALTER_SETTINGS;
                case PermissionTypes.ALTER_TRACE: return EnumValues.PermissionTypes_ALTER_TRACE;
                case PermissionTypes.AUTHENTICATE_SERVER: return EnumValues.PermissionTypes_AUTHENTICATE_SERVER;
                case PermissionTypes.CONNECT_SQL: return EnumValues.PermissionTypes_CONNECT_SQL;
                case PermissionTypes.CONTROL_SERVER: return EnumValues.PermissionTypes_CONTROL_SERVER;
                case PermissionTypes.EXTERNAL_ACCESS_ASSEMBLY: return EnumValues.PermissionTypes_EXTERNAL_ACCESS_ASSEMBLY;
                case PermissionTypes.SHUTDOWN: return EnumValues.PermissionTypes_SHUTDOWN;
                case PermissionTypes.UNSAFE_ASSEMBLY: return EnumValues.PermissionTypes_UNSAFE_ASSEMBLY;
                case PermissionTypes.VIEW_ANY_DEFINITION: return EnumValues.PermissionTypes_VIEW_ANY_DEFINITION;
                case PermissionTypes.VIEW_ANY_DATABASE: return EnumValues.PermissionTypes_VIEW_ANY_DATABASE;
                case PermissionTypes.ALTER_ANY_ASYMMETRIC_KEY: return EnumValues.PermissionTypes_ALTER_ANY_ASYMMETRIC_KEY;
                case PermissionTypes.ALTER_ANY_APPLICATION_ROLE: return EnumValues.PermissionTypes_ALTER_ANY_APPLICATION_ROLE;
                case PermissionTypes.ALTER_ANY_ASSEMBLY: return EnumValues.PermissionTypes_ALTER_ANY_ASSEMBLY;
                case PermissionTypes.ALTER_ANY_CERTIFICATE: return EnumValues.PermissionTypes_ALTER_ANY_CERTIFICATE;
                case PermissionTypes.ALTER_ANY_DATABASE_AUDIT: return EnumValues.PermissionTypes_ALTER_ANY_DATABASE_AUDIT;
                case PermissionTypes.ALTER_ANY_DATASPACE: return EnumValues.PermissionTypes_ALTER_ANY_DATASPACE;
                case PermissionTypes.ALTER_ANY_DATABASE_EVENT_NOTIFICATION: return EnumValues.PermissionTypes_ALTER_ANY_DATABASE_EVENT_NOTIFICATION;
                case PermissionTypes.ALTER_ANY_FULLTEXT_CATALOG: return EnumValues.PermissionTypes_ALTER_ANY_FULLTEXT_CATALOG;
                case PermissionTypes.ALTER_ANY_MESSAGE_TYPE: return EnumValues.PermissionTypes_ALTER_ANY_MESSAGE_TYPE;
                case PermissionTypes.ALTER_ANY_ROLE: return EnumValues.PermissionTypes_ALTER_ANY_ROLE;
                case PermissionTypes.ALTER_ANY_ROUTE: return EnumValues.PermissionTypes_ALTER_ANY_ROUTE;
                case PermissionTypes.ALTER_ANY_REMOTE_SERVICE_BINDING: return EnumValues.PermissionTypes_ALTER_ANY_REMOTE_SERVICE_BINDING;
                case PermissionTypes.ALTER_ANY_CONTRACT: return EnumValues.PermissionTypes_ALTER_ANY_CONTRACT;
                case PermissionTypes.ALTER_ANY_SYMMETRIC_KEY: return EnumValues.PermissionTypes_ALTER_ANY_SYMMETRIC_KEY;
                case PermissionTypes.ALTER_ANY_SCHEMA: return EnumValues.PermissionTypes_ALTER_ANY_SCHEMA;
                case PermissionTypes.ALTER_ANY_SERVICE: return EnumValues.PermissionTypes_ALTER_ANY_SERVICE;
                case PermissionTypes.ALTER_ANY_DATABASE_DDL_TRIGGER: return EnumValues.PermissionTypes_ALTER_ANY_DATABASE_DDL_TRIGGER;
                case PermissionTypes.ALTER_ANY_USER: return EnumValues.PermissionTypes_ALTER_ANY_USER;
                case PermissionTypes.AUTHENTICATE: return EnumValues.PermissionTypes_AUTHENTICATE;
                case PermissionTypes.BACKUP_DATABASE: return EnumValues.PermissionTypes_BACKUP_DATABASE;
                case PermissionTypes.BACKUP_LOG: return EnumValues.PermissionTypes_BACKUP_LOG;
                case PermissionTypes.CONNECT_REPLICATION: return EnumValues.PermissionTypes_CONNECT_REPLICATION;
                case PermissionTypes.CHECKPOINT: return EnumValues.PermissionTypes_CHECKPOINT;
                case PermissionTypes.CREATE_AGGREGATE: return EnumValues.PermissionTypes_CREATE_AGGREGATE;
                case PermissionTypes.CREATE_ASYMMETRIC_KEY: return EnumValues.PermissionTypes_CREATE_ASYMMETRIC_KEY;
                case PermissionTypes.CREATE_ASSEMBLY: return EnumValues.PermissionTypes_CREATE_ASSEMBLY;
                case PermissionTypes.CREATE_CERTIFICATE: return EnumValues.PermissionTypes_CREATE_CERTIFICATE;
                case PermissionTypes.CREATE_DATABASE: return EnumValues.PermissionTypes_CREATE_DATABASE;
                case PermissionTypes.CREATE_DEFAULT: return EnumValues.PermissionTypes_CREATE_DEFAULT;
                case PermissionTypes.CREATE_DATABASE_DDL_EVENT_NOTIFICATION: return EnumValues.PermissionTypes_CREATE_DATABASE_DDL_EVENT_NOTIFICATION;
                case PermissionTypes.CREATE_FUNCTION: return EnumValues.PermissionTypes_CREATE_FUNCTION;
                case PermissionTypes.CREATE_FULLTEXT_CATALOG: return EnumValues.PermissionTypes_CREATE_FULLTEXT_CATALOG;
                case PermissionTypes.CREATE_MESSAGE_TYPE: return EnumValues.PermissionTypes_CREATE_MESSAGE_TYPE;
                case PermissionTypes.CREATE_PROCEDURE: return EnumValues.PermissionTypes_CREATE_PROCEDURE;
                case PermissionTypes.CREATE_QUEUE: return EnumValues.PermissionTypes_CREATE_QUEUE;
                case PermissionTypes.CREATE_ROLE: return EnumValues.PermissionTypes_CREATE_ROLE;
                case PermissionTypes.CREATE_ROUTE: return EnumValues.PermissionTypes_CREATE_ROUTE;
                case PermissionTypes.CREATE_RULE: return EnumValues.PermissionTypes_CREATE_RULE;
                case PermissionTypes.CREATE_REMOTE_SERVICE_BINDING: return EnumValues.PermissionTypes_CREATE_REMOTE_SERVICE_BINDING;
                case PermissionTypes.CREATE_CONTRACT: return EnumValues.PermissionTypes_CREATE_CONTRACT;
                case PermissionTypes.CREATE_SYMMETRIC_KEY: return EnumValues.PermissionTypes_CREATE_SYMMETRIC_KEY;
                case PermissionTypes.CREATE_SCHEMA: return EnumValues.PermissionTypes_CREATE_SCHEMA;
                case PermissionTypes.CREATE_SYNONYM: return EnumValues.PermissionTypes_CREATE_SYNONYM;
                case PermissionTypes.CREATE_SEQUENCE: return EnumValues.PermissionTypes_CREATE_SEQUENCE;
                case PermissionTypes.CREATE_SERVICE: return EnumValues.PermissionTypes_CREATE_SERVICE;
                case PermissionTypes.CREATE_TABLE: return EnumValues.PermissionTypes_CREATE_TABLE;
                case PermissionTypes.CREATE_TYPE: return EnumValues.PermissionTypes_CREATE_TYPE;
                case PermissionTypes.CREATE_VIEW: return EnumValues.PermissionTypes_CREATE_VIEW;
                case PermissionTypes.CREATE_XML_SCHEMA_COLLECTION: return EnumValues.PermissionTypes_CREATE_XML_SCHEMA_COLLECTION;
                case PermissionTypes.DELETE: return EnumValues.PermissionTypes_DELETE;
                case PermissionTypes.EXECUTE: return EnumValues.PermissionTypes_EXECUTE;
                case PermissionTypes.INSERT: return EnumValues.PermissionTypes_INSERT;
                case PermissionTypes.RECEIVE: return EnumValues.PermissionTypes_RECEIVE;
                case PermissionTypes.REFERENCES: return EnumValues.PermissionTypes_REFERENCES;
                case PermissionTypes.SELECT: return EnumValues.PermissionTypes_SELECT;
                case PermissionTypes.SEND: return EnumValues.PermissionTypes_SEND;
                case PermissionTypes.SHOWPLAN: return EnumValues.PermissionTypes_SHOWPLAN;
                case PermissionTypes.SUBSCRIBE_QUERY_NOTIFICATIONS: return EnumValues.PermissionTypes_SUBSCRIBE_QUERY_NOTIFICATIONS;
                case PermissionTypes.UPDATE: return EnumValues.PermissionTypes_UPDATE;
                case PermissionTypes.VIEW_CHANGE_TRACKING: return EnumValues.PermissionTypes_VIEW_CHANGE_TRACKING;
                case PermissionTypes.VIEW_DATABASE_STATE: return EnumValues.PermissionTypes_VIEW_DATABASE_STATE;
                case PermissionTypes.ALTER: return EnumValues.PermissionTypes_ALTER;
                case PermissionTypes.CONTROL: return EnumValues.PermissionTypes_CONTROL;
                case PermissionTypes.CONNECT: return EnumValues.PermissionTypes_CONNECT;
                case PermissionTypes.IMPERSONATE: return EnumValues.PermissionTypes_IMPERSONATE;
                case PermissionTypes.TAKE_OWNERSHIP: return EnumValues.PermissionTypes_TAKE_OWNERSHIP;
                case PermissionTypes.VIEW_DEFINITION: return EnumValues.PermissionTypes_VIEW_DEFINITION;
                case PermissionTypes.ALTER_ANY_SERVER_ROLE: return EnumValues.PermissionTypes_ALTER_ANY_SERVER_ROLE;
                case PermissionTypes.VIEW_ANY_ACTIVITY: return EnumValues.PermissionTypes_VIEW_ANY_ACTIVITY;
                    
                // A PermissionTypes value without a case above throws here, including any member
                // added to the enum later without a matching line.
                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// Percents and Rows map to EnumValues members spelled ScanSimpleNumberTypes_, not
        /// ScanSample; new cases must use that same spelling.
        /// </summary>
        private static string GetScanSimpleNumberTypesStringValue(ScanSampleNumberTypes value) {
            switch (value) {

                case ScanSampleNumberTypes.Percents:
                     return EnumValues.ScanSimpleNumberTypes_Percents;

                case ScanSampleNumberTypes.Rows:
                     return EnumValues.ScanSimpleNumberTypes_Rows;
                    
                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// Full, Sample and StatsStream each return their EnumValues string. Example:
        /// ScanModes.StatsStream returns EnumValues.ScanModes_StatsStream; anything else throws.
        /// </summary>
        private static string GetScanModesStringValue(ScanModes value) {
            switch (value) {
                
                case ScanModes.Full:
                     return EnumValues.ScanModes_Full;

                case ScanModes.Sample:
                     return EnumValues.ScanModes_Sample;

                case ScanModes.StatsStream:
                     return EnumValues.ScanModes_StatsStream;

                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion


        #region Methods.Private

        /// <summary>
        /// For, After and InsteadOf each yield their EnumValues string. The labels are distinct
        /// values, since the switch compiles.
        /// </summary>
        private static string GetTriggerExecuteTypesValue(TriggerExecuteTypes value) {
            switch (value) {

                case TriggerExecuteTypes.For:
                     return EnumValues.TriggerExecuteTypes_For;

                case TriggerExecuteTypes.After:
                     return EnumValues.TriggerExecuteTypes_After;

                case TriggerExecuteTypes.InsteadOf:
                     return EnumValues.TriggerExecuteTypes_InsteadOf;

                default:
                    throw new NotSupportedException("Wrong logical branch.");
            }
        }

        #endregion




        /// <summary>
        /// Each holder field is readonly and assigned exactly once, in the static constructor. Its
        /// type argument must match the one used in that assignment and in the property that reads
        /// it.
        /// </summary>
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<AsymmetricKeyAlgorithms>> ms_asymmetricKeyAlgorithmsLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<EncryptTypes>> ms_encryptTypesLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<EventTypes>> ms_eventTypesLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<ExecutePrincipalTypes>> ms_executePrincipalTypesLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<FKActionTypes>> ms_fkActionTypesLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<PermissionSetTypes>> ms_permissionSetTypesLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<PermissionTypes>> ms_permissionTypesLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<ScanModes>> ms_scanModesLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<ScanSampleNumberTypes>> ms_scanSimpleNumberTypesLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<SideBoundaryTypes>> ms_sideBoundaryTypesLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<SortDirectionTypes>> ms_sortDirectionTypesLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<TriggerExecuteTypes>> ms_triggerExecuteTypesLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<XmlSecondaryIndexTypes>> ms_xmlSecondaryIndexTypesLocalizer;

        /// <summary>
        /// The declaration order of these fields has no effect, because none has an initializer;
        /// the constructor body alone decides assignment order.
        /// </summary>
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<LockEscalationTypes>> ms_lockEscalationTypesLocalizer;

        /// <summary>
        /// Holders for DataCompressions, TessellationSchemes and SpatialGridDensities, read by the
        /// properties of the same names.
        /// </summary>
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<DataCompressions>> ms_dataCompressionsLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<TessellationSchemes>> ms_tessellationSchemesLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<SpatialGridDensities>> ms_spatialGridDensitiesLocalizer;

        /// <summary>
        /// Holders for TransactionIsolationLevels and FipsFlags. Both mappings treat None as a real
        /// case.
        /// </summary>
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<TransactionIsolationLevels>> ms_transactionIsolationLevelsLocalizer;
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<FipsFlags>> ms_fipsFlagsLocalizer;


        private static readonly ThreadSafeObjectHolder<EnumLocalizer<ChangeTrackingTypes>> ms_changeTrackingTypesLocalizer;
        /// <summary>
        /// The DatabaseContainment holder is the first one the constructor assigns. Like every
        /// holder here, it stays null only if that assignment is removed.
        /// </summary>
        private static readonly ThreadSafeObjectHolder<EnumLocalizer<DatabaseContainment>> ms_databaseContainmentLocalizer;
    }
}
