/*
 * Defines the MSSQL message catalogue. Integer message ids are grouped by module under Indexes,
 * and matching static MessageInfo objects are grouped under classes with the same module names.
 * CreateInstance builds each MessageInfo from its id, a name, a severity and the argument
 * descriptors it expects. The static constructor first creates the shared dictionary and then
 * calls each nested class's empty Initialize. For the classes that hold messages, that call runs
 * their field initializers, so every MessageInfo is built as soon as Messages is first used.
 */
using Quest.Schema.Common.Interfaces;

namespace Quest.Schema.MSSQL.Interfaces
{
    /// <summary>Represents the messages of database module  </summary>
    public abstract class Messages : Quest.Schema.Common.Interfaces.CommonMessages
    {
        /// <summary>
        /// Keyed by integer message id. It is the one dictionary that CreateInstance hands to every
        /// MessageInfo built here, so all nested classes share it. It is readonly and assigned only
        /// in the static constructor.
        /// </summary>
        public static readonly Quest.Shared.Dictionary.InfoDictionaryBase<int, Quest.Schema.Common.Interfaces.Messaging.MessageInfo> Dictionary;

        /// <summary>
        /// The order matters. Dictionary is assigned before any Initialize call because the nested
        /// field initializers reached by those calls go through CreateInstance, which reads
        /// Dictionary.
        /// </summary>
        static Messages()
        {
            Dictionary = new Quest.Shared.Dictionary.InfoDictionaryBase<int, Schema.Common.Interfaces.Messaging.MessageInfo>
                ("MS Messages");

            // Each Initialize body is empty. The call matters only because invoking a static
            // method of a class with an explicit static constructor first runs that class's type
            // initializer, which creates its MessageInfo fields in declaration order. Without the
            // call, a class's messages are created only when something first touches that class.
            Validation.Initialize();
            Parser.Initialize();
            // Validation, Emulator, ScriptGenerator and Compare declare no MessageInfo fields
            // here, so their calls create nothing in this file's classes.
            Emulator.Initialize();
            ScriptGenerator.Initialize();
            Synchronizer.Initialize();
            CompatibilityChecker.Initialize();
            Adaptation.Initialize();
            SourcesLoader.Initialize();
            Compare .Initialize();
        }
        
        /// <summary>
        /// Ids grouped by module, one nested class per group. Most extend the matching common
        /// Indexes class, but Adaptation and SourcesLoader stand alone and declare their own
        /// protected moduleIndex. CreateInstance derives a message's module from its id alone, so
        /// the value chosen for a constant decides which module the message is attributed to.
        /// </summary>
        public abstract class Indexes : Quest.Schema.Common.Interfaces.CommonMessages.Indexes
        {
            /// <summary>
            /// Adds no ids beyond those of its common base.
            /// </summary>
            public abstract class Validation : Quest.Schema.Common.Interfaces.CommonMessages.Indexes.Validation
            {
            }

            /// <summary>
            /// Each constant here is used by the Messages.Parser field with the same name.
            /// </summary>
            public abstract class Parser : Quest.Schema.Common.Interfaces.CommonMessages.Indexes.Parser
            {
                 /// <summary>
                 /// The ids in this group are consecutive, from 16778217 to 16778220.
                 /// </summary>
                 public const int CantIdentifyObjectClassByPermissions = 16778217;
                 public const int DataCompressionPartitionUsedTwice = 16778218;
                 public const int DataCompressionPartitionInvalidRange = 16778219;
                 public const int DuplicateParametersInCreateSpatialIndex = 16778220;
            }

            /// <summary>
            /// Adds no ids beyond those of its common base.
            /// </summary>
            public abstract class Emulator : Quest.Schema.Common.Interfaces.CommonMessages.Indexes.Emulator
            {
            }

            /// <summary>
            /// Each constant here is used by the Messages.Synchronizer field with the same name.
            /// </summary>
            public abstract class Synchronizer : Quest.Schema.Common.Interfaces.CommonMessages.Indexes.Synchronizer
            {
                /// <summary>
                /// The thirteen ids in this group are consecutive, from 67109865 to 67109877,
                /// including BodyNameDoesNotMutch at 67109870.
                /// </summary>
                public const int ColumnTruncate = 67109865;
                public const int ColumnCannotConvert = 67109866;
                public const int SchemaCreate = 67109867;
                public const int RandomPassword = 67109868;
                public const int CannotDropUserIfOwnRole = 67109869;

                /// <summary>In test synchronization scripts, when there is script, but definition of body was changed manually by using 'tedit' command directly in document</summary>
                /// <remarks>Second type of message</remarks>
                public const int BodyNameDoesNotMutch = 67109870;
                 
                /// <summary>
                /// This id belongs to the same consecutive run as the constants above it, one past
                /// BodyNameDoesNotMutch.
                /// </summary>
                public const int CannotMoveDataToTableWithoutClusteredIndex = 67109871;
                
                public const int UsageTypeDefault = 67109872;
                public const int NeedInsertColumnDefault = 67109873;
                public const int ErrorOccuredIfColumnDataContainsNullValues = 67109874;
                /// <summary>
                /// The three IgnoreDataspaces ids differ only in which dataspace the message refers
                /// to: the regular one, the LOB one, or the filestream one.
                /// </summary>
                public const int IgnoreDataspaces_UseDefaultForDataspace = 67109875;
                public const int IgnoreDataspaces_UseDefaultForLOBDataspace = 67109876;
                public const int IgnoreDataspaces_UseDefaultForFilestreamDataspace = 67109877;
            }

            /// <summary>
            /// Adds no ids beyond those of its common base.
            /// </summary>
            public abstract class ScriptGenerator:Quest.Schema.Common.Interfaces.CommonMessages.Indexes.ScriptGenerator{}

            /// <summary>
            /// Each constant here is used by the Messages.CompatibilityChecker field with the same
            /// name.
            /// </summary>
            public abstract class CompatibilityChecker : Quest.Schema.Common.Interfaces.CommonMessages.Indexes.CompatibilityChecker
            {
                /// <summary>
                /// The two ids in this group are consecutive, 285213673 and 285213674.
                /// </summary>
                public const int SynonymDatabaseNameBaseObject = 285213673;
                public const int SynonymServerNameBaseObject = 285213674;
            }

            /// <summary>
            /// Has no base class, unlike most sibling groups, so it gets nothing from a common
            /// Indexes class.
            /// </summary>
            public abstract class Adaptation
            {
                
                /// <summary>
                /// The eleven ids below equal moduleIndex + 1 through moduleIndex + 11. For
                /// example, BaseTypeWillBeUsedInsteadOfUDDT is 301989888 + 1 = 301989889 and
                /// ObjectRemovedFromModel is 301989888 + 11 = 301989899.
                /// </summary>
                protected const int moduleIndex = 301989888;

                 /// <summary>
                 /// Each constant here is used by the Messages.Adaptation field with the same name.
                 /// </summary>
                 public const int BaseTypeWillBeUsedInsteadOfUDDT =301989889;
                 public const int UnbindRuleFromColumnUseExistCheck =301989890;
                 public const int UnbindRuleFromColumnUseNewCheck =301989891;
                 public const int UnbindRuleFromUDDT = 301989892;
                 public const int UnbindDefaultUseNewDRIDefault =301989893;
                 public const int UnbindDefaultFromUDDT = 301989894;
                 public const int UnbindXmlCollectionFromColumn = 301989895;
                 public const int ClearFilestreamFromTable = 301989896;
                 public const int ConvertFilestreamColumnToSimple = 301989897;
                 public const int ConvertSparseColumnToSimple = 301989898;
                 public const int ObjectRemovedFromModel = 301989899;
            }

            /// <summary>
            /// Has no base class, like Adaptation, and keeps its own module base value.
            /// </summary>
            public abstract class SourcesLoader
            {
                
                /// <summary>
                /// The thirteen ids below equal moduleIndex + 1 through moduleIndex + 13. For
                /// example, LoadAssemblyFailed_ObjectBroken is 150994944 + 1 = 150994945 and
                /// CheckFKFailedKeyRemoved is 150994944 + 13 = 150994957.
                /// </summary>
                protected const int moduleIndex = 150994944;

                 /// <summary>
                 /// Each constant here is used by the Messages.SourcesLoader field with the same
                 /// name.
                 /// </summary>
                 public const int LoadAssemblyFailed_ObjectBroken = 150994945;
                 public const int LoadAuthorizationPrincipalFailed = 150994946;
                 public const int LoadExecuteAsPrincipalFailed = 150994947;
                 public const int LoadGrantorPrincipalFailed = 150994948;
                 public const int LoadCertificateForDatabasePrincipalFailed = 150994949;
                 public const int LoadAsymmetricKeyForDatabasePrincipalFailed = 150994950;
                 public const int LoadLoginForDatabasePrincipalFailed = 150994951;
                 public const int LoadExtendedPropertyFailed = 150994952;
                 public const int LoadPermissionFailed = 150994953;
                 public const int LoadObjectBodyFailed_ObjectBroken = 150994954;
                 public const int GetComputedColumnBodyForTableFunctionFailed = 150994955;
                 public const int GetExecuteAsPrincipalNameFromBodyFailed = 150994956;
                 public const int CheckFKFailedKeyRemoved = 150994957;
            }

            /// <summary>
            /// Adds no ids beyond those of its common base.
            /// </summary>
            public abstract class Compare : Quest.Schema.Common.Interfaces.CommonMessages.Indexes.Compare{}
        }

        /// <summary>
        /// Declares no messages. Its empty Initialize exists because the outer static constructor
        /// calls it.
        /// </summary>
        public abstract class Validation : Quest.Schema.Common.Interfaces.CommonMessages.Validation
        {
            internal static void Initialize()
            {
            }
        }

        /// <summary>
        /// Holds four Error messages. Each takes its id from Indexes.Parser, and the argument
        /// arrays list the values each message expects, in order.
        /// </summary>
        public abstract class Parser : Quest.Schema.Common.Interfaces.CommonMessages.Parser
        {
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo CantIdentifyObjectClassByPermissions =
                CreateInstance(Indexes.Parser.CantIdentifyObjectClassByPermissions, "CantIdentifyObjectClassByPermissions", Common.Interfaces.Messaging.MessageTypes.Error);
            /// <summary>
            /// Expects a single Number argument.
            /// </summary>
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo DataCompressionPartitionUsedTwice =
                CreateInstance(Indexes.Parser.DataCompressionPartitionUsedTwice, "DataCompressionPartitionUsedTwice", Common.Interfaces.Messaging.MessageTypes.Error, new[] { CommonMsgArguments.Number });
            /// <summary>
            /// Expects a single Range argument.
            /// </summary>
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo DataCompressionPartitionInvalidRange =
                CreateInstance(Indexes.Parser.DataCompressionPartitionInvalidRange, "DataCompressionPartitionInvalidRange", Common.Interfaces.Messaging.MessageTypes.Error, new[] { CommonMsgArguments.Range });
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo DuplicateParametersInCreateSpatialIndex =
                CreateInstance(Indexes.Parser.DuplicateParametersInCreateSpatialIndex, "IncorrectSyntax", Common.Interfaces.Messaging.MessageTypes.Error, new[] { CommonMsgArguments.Property, CommonMsgArguments.ScriptPoint });

            /// <summary>
            /// This empty explicit static constructor makes the field initializers above run
            /// exactly when the class is first used, such as by the Initialize call from the outer
            /// static constructor. Without it the runtime may defer or advance that work, so the
            /// Initialize call would no longer reliably create these fields.
            /// </summary>
            static Parser() { }

            /// <summary>
            /// The body is empty. Calling it is enough to trigger the type initialization described
            /// above.
            /// </summary>
            internal static void Initialize()
            {
            }
        }

        /// <summary>
        /// Declares no messages and has no static constructor, so calling its Initialize creates
        /// nothing here.
        /// </summary>
        public abstract class Emulator : Quest.Schema.Common.Interfaces.CommonMessages.Emulator
        {
            internal static void Initialize()
            {
            }

        }

        /// <summary>
        /// Declares no messages and has no static constructor, so calling its Initialize creates
        /// nothing here.
        /// </summary>
        public abstract class ScriptGenerator : Quest.Schema.Common.Interfaces.CommonMessages.ScriptGenerator
        {
            internal static void Initialize()
            {
            }
        }

        /// <summary>
        /// Holds thirteen messages that all take Obj as their first argument. Nine are Information,
        /// two are Warning (the dataspace and LOB dataspace cases), and two are Error
        /// (CannotDropUserIfOwnRole and NeedInsertColumnDefault).
        /// </summary>
        public abstract class Synchronizer : Quest.Schema.Common.Interfaces.CommonMessages.Synchronizer
        {
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo ColumnTruncate =
                CreateInstance(Indexes.Synchronizer.ColumnTruncate, "ColumnTruncate", Common.Interfaces.Messaging.MessageTypes.Information, new[] { CommonMsgArguments.Obj });
            
            /// <summary>
            /// Takes three arguments in this order: the object, then the old and new data types,
            /// which come from MsgArguments rather than CommonMsgArguments.
            /// </summary>
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo ColumnCannotConvert =
                CreateInstance(Indexes.Synchronizer.ColumnCannotConvert, "ColumnCannotConvert", Common.Interfaces.Messaging.MessageTypes.Information, new[] { CommonMsgArguments.Obj , MsgArguments.DataTypeOld ,MsgArguments.DataTypeNew});
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo SchemaCreate =
                CreateInstance(Indexes.Synchronizer.SchemaCreate, "SchemaCreate", Common.Interfaces.Messaging.MessageTypes.Information, new[] { CommonMsgArguments.Obj });
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo RandomPassword =
                CreateInstance(Indexes.Synchronizer.RandomPassword, "RandomPassword", Common.Interfaces.Messaging.MessageTypes.Information, new[] { CommonMsgArguments.Obj });

            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo CannotDropUserIfOwnRole =
                CreateInstance(Indexes.Synchronizer.CannotDropUserIfOwnRole, "CannotDropUserIfOwnRole", Common.Interfaces.Messaging.MessageTypes.Error, new[] { CommonMsgArguments.Obj });

            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo BodyNameDoesNotMutch =
                CreateInstance(Indexes.Synchronizer.BodyNameDoesNotMutch, "BodyNameDoesNotMutch", Common.Interfaces.Messaging.MessageTypes.Information, new[] { CommonMsgArguments.Obj });

            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo CannotMoveDataToTableWithoutClusteredIndex =
                CreateInstance(Indexes.Synchronizer.CannotMoveDataToTableWithoutClusteredIndex, "CannotMoveDataToTableWithoutClusteredIndex", Common.Interfaces.Messaging.MessageTypes.Information, new[] { CommonMsgArguments.Obj });
            
     		/// <summary>
     		/// This message and the next two add MsgArguments.Type after Obj.
     		/// </summary>
     		public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo UsageTypeDefault =
                CreateInstance(Indexes.Synchronizer.UsageTypeDefault, "UsageTypeDefault", Common.Interfaces.Messaging.MessageTypes.Information, new[] { CommonMsgArguments.Obj, MsgArguments.Type });
            
            /// <summary>
            /// Unlike its neighbours this one is an Error, so it carries a different severity from
            /// the Information messages around it.
            /// </summary>
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo NeedInsertColumnDefault =
                CreateInstance(Indexes.Synchronizer.NeedInsertColumnDefault, "NeedInsertColumnDefault", Common.Interfaces.Messaging.MessageTypes.Error, new[] { CommonMsgArguments.Obj, MsgArguments.Type });
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo ErrorOccuredIfColumnDataContainsNullValues =
                CreateInstance(Indexes.Synchronizer.ErrorOccuredIfColumnDataContainsNullValues, "ErrorOccuredIfColumnDataContainsNullValues", Common.Interfaces.Messaging.MessageTypes.Information, new[] { CommonMsgArguments.Obj, MsgArguments.Type });
            
            /// <summary>
            /// Warning severity, like the LOB variant that follows.
            /// </summary>
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo IgnoreDataspaces_UseDefaultForDataspace =
                CreateInstance(Indexes.Synchronizer.IgnoreDataspaces_UseDefaultForDataspace, "IgnoreDataspaces_UseDefaultForDataspace", Common.Interfaces.Messaging.MessageTypes.Warning, new[] { CommonMsgArguments.Obj });
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo IgnoreDataspaces_UseDefaultForLOBDataspace =
                CreateInstance(Indexes.Synchronizer.IgnoreDataspaces_UseDefaultForLOBDataspace, "IgnoreDataspaces_UseDefaultForLOBDataspace", Common.Interfaces.Messaging.MessageTypes.Warning, new[] { CommonMsgArguments.Obj });
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo IgnoreDataspaces_UseDefaultForFilestreamDataspace =
                CreateInstance(Indexes.Synchronizer.IgnoreDataspaces_UseDefaultForFilestreamDataspace, "IgnoreDataspaces_UseDefaultForFilestreamDataspace", Common.Interfaces.Messaging.MessageTypes.Information, new[] { CommonMsgArguments.Obj });

            /// <summary>
            /// Empty explicit static constructor. As in Parser, it ties the running of the field
            /// initializers to the first use of the class.
            /// </summary>
            static Synchronizer() { }

            /// <summary>
            /// The body is empty. The call from the outer static constructor exists only to trigger
            /// type initialization.
            /// </summary>
            internal static void Initialize()
            {     
            }
        }

        /// <summary>
        /// Both messages are Errors and take ObjName, not Obj, as their only argument.
        /// </summary>
        public abstract class CompatibilityChecker : Quest.Schema.Common.Interfaces.CommonMessages.CompatibilityChecker
        {
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo SynonymDatabaseNameBaseObject =
                CreateInstance(Indexes.CompatibilityChecker.SynonymDatabaseNameBaseObject, "SynonymDatabaseNameBaseObject"
                , Common.Interfaces.Messaging.MessageTypes.Error, new[] { CommonMsgArguments.ObjName }); 
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo SynonymServerNameBaseObject =
                CreateInstance(Indexes.CompatibilityChecker.SynonymServerNameBaseObject, "SynonymServerNameBaseObject"
                , Common.Interfaces.Messaging.MessageTypes.Error, new[] { CommonMsgArguments.ObjName }); 

            /// <summary>
            /// Empty explicit static constructor, so Initialize reliably triggers creation of the
            /// two fields above.
            /// </summary>
            static CompatibilityChecker() { }

            /// <summary>
            /// The body is empty. Calling it only triggers type initialization.
            /// </summary>
            internal static void Initialize()
            {
            }
        }

        /// <summary>
        /// Has no base class, unlike most sibling message groups. Arguments here are passed to
        /// CreateInstance as separate values rather than an array, which params treats the same
        /// way. Four messages are Warning and seven are Information.
        /// </summary>
        public abstract class Adaptation
        {
            /// <summary>
            /// Where both appear, ReplaceObj comes before Obj, so that is the order in which the
            /// message expects its arguments.
            /// </summary>
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo BaseTypeWillBeUsedInsteadOfUDDT =
                CreateInstance(Indexes.Adaptation.BaseTypeWillBeUsedInsteadOfUDDT, "BaseTypeWillBeUsedInsteadOfUDDT", Common.Interfaces.Messaging.MessageTypes.Warning, CommonMsgArguments.ReplaceObj, CommonMsgArguments.Obj);
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo UnbindRuleFromColumnUseExistCheck =
                CreateInstance(Indexes.Adaptation.UnbindRuleFromColumnUseExistCheck, "UnbindRuleFromColumnUseExistCheck", Common.Interfaces.Messaging.MessageTypes.Warning, CommonMsgArguments.ReplaceObj, CommonMsgArguments.Obj);
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo UnbindRuleFromColumnUseNewCheck =
                CreateInstance(Indexes.Adaptation.UnbindRuleFromColumnUseNewCheck, "UnbindRuleFromColumnUseNewCheck", Common.Interfaces.Messaging.MessageTypes.Warning, CommonMsgArguments.ReplaceObj, CommonMsgArguments.Obj);
            
            /// <summary>
            /// Information message taking only Obj.
            /// </summary>
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo UnbindRuleFromUDDT =
                CreateInstance(Indexes.Adaptation.UnbindRuleFromUDDT, "UnbindRuleFromUDDT", Common.Interfaces.Messaging.MessageTypes.Information, CommonMsgArguments.Obj);
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo UnbindDefaultUseNewDRIDefault =
                CreateInstance(Indexes.Adaptation.UnbindDefaultUseNewDRIDefault, "UnbindDefaultUseNewDRIDefault", Common.Interfaces.Messaging.MessageTypes.Warning, CommonMsgArguments.ReplaceObj, CommonMsgArguments.Obj);
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo UnbindDefaultFromUDDT =
                CreateInstance(Indexes.Adaptation.UnbindDefaultFromUDDT, "UnbindDefaultFromUDDT", Common.Interfaces.Messaging.MessageTypes.Information, CommonMsgArguments.Obj);
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo UnbindXmlCollectionFromColumn =
                CreateInstance(Indexes.Adaptation.UnbindXmlCollectionFromColumn, "UnbindXmlCollectionFromColumn", Common.Interfaces.Messaging.MessageTypes.Information, CommonMsgArguments.Obj);

            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo ClearFilestreamFromTable =
                CreateInstance(Indexes.Adaptation.ClearFilestreamFromTable, "ClearFilestreamFromTable", Common.Interfaces.Messaging.MessageTypes.Information, CommonMsgArguments.Obj);

            /// <summary>
            /// The empty array means this message takes no arguments. It is equivalent to passing
            /// nothing after the severity.
            /// </summary>
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo ConvertFilestreamColumnToSimple =
                CreateInstance(Indexes.Adaptation.ConvertFilestreamColumnToSimple, "ConvertFilestreamColumnToSimple", Common.Interfaces.Messaging.MessageTypes.Information, new Common.Interfaces.Messaging.MessageArgumentInfo[] { });

            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo ConvertSparseColumnToSimple =
                CreateInstance(Indexes.Adaptation.ConvertSparseColumnToSimple, "ConvertSparseColumnToSimple", Common.Interfaces.Messaging.MessageTypes.Information, new Common.Interfaces.Messaging.MessageArgumentInfo[] { });

            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo ObjectRemovedFromModel =
                CreateInstance(Indexes.Adaptation.ObjectRemovedFromModel, "ObjectRemovedFromModel", Common.Interfaces.Messaging.MessageTypes.Information, new Common.Interfaces.Messaging.MessageArgumentInfo[] { });

            /// <summary>
            /// Empty explicit static constructor, so Initialize reliably triggers creation of the
            /// eleven fields above.
            /// </summary>
            static Adaptation() { }

            /// <summary>
            /// The body is empty. Calling it only triggers type initialization.
            /// </summary>
            internal static void Initialize()
            {
            }
        }

        /// <summary>
        /// Holds thirteen messages. The first seven take Obj then Id; of these only
        /// LoadAssemblyFailed_ObjectBroken is an Error and the other six are Information. The
        /// remaining six are all Errors.
        /// </summary>
        public abstract class SourcesLoader : Quest.Schema.Common.Interfaces.CommonMessages.SourcesLoader
        {
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo LoadAssemblyFailed_ObjectBroken =
                CreateInstance(Indexes.SourcesLoader.LoadAssemblyFailed_ObjectBroken, "LoadAssemblyFailed_ObjectBroken", Common.Interfaces.Messaging.MessageTypes.Error, CommonMsgArguments.Obj, CommonMsgArguments.Id);
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo LoadAuthorizationPrincipalFailed =
                CreateInstance(Indexes.SourcesLoader.LoadAuthorizationPrincipalFailed, "LoadAuthorizationPrincipalFailed", Common.Interfaces.Messaging.MessageTypes.Information, CommonMsgArguments.Obj, CommonMsgArguments.Id);
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo LoadExecuteAsPrincipalFailed =
                CreateInstance(Indexes.SourcesLoader.LoadExecuteAsPrincipalFailed, "LoadExecuteAsPrincipalFailed", Common.Interfaces.Messaging.MessageTypes.Information, CommonMsgArguments.Obj, CommonMsgArguments.Id);
            
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo LoadGrantorPrincipalFailed =
                CreateInstance(Indexes.SourcesLoader.LoadGrantorPrincipalFailed, "LoadGrantorPrincipalFailed", Common.Interfaces.Messaging.MessageTypes.Information, CommonMsgArguments.Obj, CommonMsgArguments.Id);

            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo LoadCertificateForDatabasePrincipalFailed =
                CreateInstance(Indexes.SourcesLoader.LoadCertificateForDatabasePrincipalFailed, "LoadCertificateForDatabasePrincipalFailed", Common.Interfaces.Messaging.MessageTypes.Information, CommonMsgArguments.Obj, CommonMsgArguments.Id);

            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo LoadAsymmetricKeyForDatabasePrincipalFailed =
                CreateInstance(Indexes.SourcesLoader.LoadAsymmetricKeyForDatabasePrincipalFailed, "LoadAsymmetricKeyForDatabasePrincipalFailed", Common.Interfaces.Messaging.MessageTypes.Information, CommonMsgArguments.Obj, CommonMsgArguments.Id);

            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo LoadLoginForDatabasePrincipalFailed =
                CreateInstance(Indexes.SourcesLoader.LoadLoginForDatabasePrincipalFailed, "LoadLoginForDatabasePrincipalFailed", Common.Interfaces.Messaging.MessageTypes.Information, CommonMsgArguments.Obj, CommonMsgArguments.Id);

            /// <summary>
            /// Takes ObjName rather than Obj.
            /// </summary>
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo LoadExtendedPropertyFailed =
                CreateInstance(Indexes.SourcesLoader.LoadExtendedPropertyFailed, "LoadExtendedPropertyFailed", Common.Interfaces.Messaging.MessageTypes.Error, CommonMsgArguments.ObjName);

            /// <summary>
            /// Error with no arguments.
            /// </summary>
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo LoadPermissionFailed =
                CreateInstance(Indexes.SourcesLoader.LoadPermissionFailed, "LoadPermissionFailed", Common.Interfaces.Messaging.MessageTypes.Error, new Common.Interfaces.Messaging.MessageArgumentInfo[] { });

            /// <summary>
            /// This message and the three after it are Errors taking only Obj.
            /// </summary>
            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo LoadObjectBodyFailed_ObjectBroken =
                CreateInstance(Indexes.SourcesLoader.LoadObjectBodyFailed_ObjectBroken, "LoadObjectBodyFailed_ObjectBroken", Common.Interfaces.Messaging.MessageTypes.Error, CommonMsgArguments.Obj);

            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo GetComputedColumnBodyForTableFunctionFailed =
               CreateInstance(Indexes.SourcesLoader.GetComputedColumnBodyForTableFunctionFailed, "GetComputedColumnBodyForTableFunctionFailed", Common.Interfaces.Messaging.MessageTypes.Error, CommonMsgArguments.Obj);

            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo GetExecuteAsPrincipalNameFromBodyFailed =
               CreateInstance(Indexes.SourcesLoader.GetExecuteAsPrincipalNameFromBodyFailed, "GetExecuteAsPrincipalNameFromBodyFailed", Common.Interfaces.Messaging.MessageTypes.Error, CommonMsgArguments.Obj);

            public static readonly Quest.Schema.Common.Interfaces.Messaging.MessageInfo CheckFKFailedKeyRemoved =
               CreateInstance(Indexes.SourcesLoader.CheckFKFailedKeyRemoved, "CheckFKFailedKeyRemoved", Common.Interfaces.Messaging.MessageTypes.Error, CommonMsgArguments.Obj);

            /// <summary>
            /// Empty explicit static constructor, so Initialize reliably triggers creation of the
            /// thirteen fields above.
            /// </summary>
            static SourcesLoader() { }

            /// <summary>
            /// The body is empty. Calling it only triggers type initialization.
            /// </summary>
            internal static void Initialize()
            {
            }
        }

        /// <summary>
        /// Declared as a non-abstract class, unlike its siblings. It declares no messages.
        /// </summary>
        public class Compare: Quest.Schema.Common.Interfaces.CommonMessages.Compare{
            /// <summary>
            /// The body is empty and is called from the outer static constructor.
            /// </summary>
            internal static void Initialize()
            {
            }
            
        }

        // Don't delete
        private static Quest.Schema.Common.Interfaces.Messaging.MessageInfo CreateInstance(int index, string name, Quest.Schema.Common.Interfaces.Messaging.MessageTypes type, params Quest.Schema.Common.Interfaces.Messaging.MessageArgumentInfo[] arguments)
        {
            // Builds a MessageInfo from the id, name, shared Dictionary, severity and arguments,
            // fixed to the MSSQL platform. The module comes from ModuleInfos.Dictionary, keyed by
            // GetModuleIndexFromMessageIndex(index), so the module is derived from the id alone.
            // Because this is a static member of Messages, its first call runs the outer static
            // constructor, so Dictionary is assigned before it is read here.
            return new Quest.Schema.Common.Interfaces.Messaging.MessageInfo(
                index, name, Dictionary, type,
                Quest.Schema.Common.Interfaces.ModuleInfos.Dictionary
                [Quest.Schema.Common.Interfaces.CommonMessages.Indexes.GetModuleIndexFromMessageIndex(index)], Shared.ProviderPlatforms.MSSQL, arguments);
        }
    }

}
