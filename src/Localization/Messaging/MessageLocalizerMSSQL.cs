/*
 * Turns numeric message identifiers from several server-specific subsystems into localized message
 * templates. Each identifier is a group base constant plus a small offset, and GetMessageTemplate
 * switches on that sum to return a string from the matching resource class. Identifiers it does
 * not recognise go to the base MessageLocalizer, so this class only adds server-specific templates
 * on top of the shared ones. The argument localizers are passed straight to the base class.
 */
using System;

using Quest.Schema.Common.Interfaces.Localization.Messaging;
using Quest.Schema.Common.Interfaces.Messaging;
using Quest.Schema.MSSQL.Interfaces.Localization.Messaging.Resources;
using Quest.Shared.Decorators.Values;
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.Messaging
{
    public sealed class MessageLocalizerMSSQL : MessageLocalizer
    {
        /// <summary>
        /// Group bases for message indices: an index is its group's base plus an offset, so
        /// ScriptParserMessages + 1003 is 0x01000000 + 1003 = 16778219. Adjacent bases lie at least
        /// 0x01000000 (16,777,216) apart, and the offsets used below stay under 1014, so indices
        /// from different groups cannot overlap.
        /// </summary>
        private const int ScriptParserMessages = 0x01000000;
        private const int SynchronizerMessages = 0x04000000;
        private const int SourcesLoaderMessages = 0x09000000;
        private const int CompatibilityCheckerMessages = 0x11000000;
        private const int AdaptationMessages = 0x12000000;

        public MessageLocalizerMSSQL(Localizer<MessageArgumentInfo, Localizer<IValue, string>> argumentLocalizers)
            : base(argumentLocalizers)
        {
            // The base constructor has already received argumentLocalizers when this check runs,
            // so a null value reaches the base first and is rejected here afterwards.
            if (argumentLocalizers == null) { throw new ArgumentNullException("argumentLocalizers"); }
        }

        protected override string GetMessageTemplate(MessageInfo info)
        {
            // A null info returns a visible placeholder text instead of throwing, so a missing
            // message shows up in the output rather than stopping the caller.
            if (info == null) { return "!!!Message template not found!!!"; }

            // Offsets restart in each group. CompatibilityChecker, ScriptParser and Synchronizer
            // start at 1001, while Adaptation and SourcesLoader start at 1. Adding a message means
            // adding a case with an unused offset in its group that returns the matching resource
            // property.
            switch (info.Index)
            {
                //CompatibilityChecker
                case CompatibilityCheckerMessages + 1001:
                    return CompatibilityChecker.SynonymDatabaseNameBaseObject;
                case CompatibilityCheckerMessages + 1002:
                    return CompatibilityChecker.SynonymServerNameBaseObject;
                //Adaptation
                case AdaptationMessages + 1:
                    return Adaptation.BaseTypeWillBeUsedInsteadOfUDDT;
                case AdaptationMessages + 2:
                    return Adaptation.UnbindRuleFromColumnUseExistCheck;
                case AdaptationMessages + 3:
                    return Adaptation.UnbindRuleFromColumnUseNewCheck;
                case AdaptationMessages + 4:
                    return Adaptation.UnbindRuleFromUDDT;
                case AdaptationMessages + 5:
                    return Adaptation.UnbindDefaultUseNewDRIDefault;
                case AdaptationMessages + 6:
                    return Adaptation.UnbindDefaultFromUDDT;
                case AdaptationMessages + 7:
                    return Adaptation.UnbindXmlCollectionFromColumn;
                case AdaptationMessages + 8:
                    return Adaptation.ClearFilestreamFromTable;
                case AdaptationMessages + 9:
                    return Adaptation.ConvertFilestreamColumnToSimple;
                case AdaptationMessages + 10:
                    return Adaptation.ConvertSparseColumnToSimple;
                case AdaptationMessages + 11:
                    return Adaptation.ObjectRemovedFromModel;
                //SourcesLoader
                case SourcesLoaderMessages + 1:
                    return SourcesLoader.LoadAssemblyFailed_ObjectBroken;
                case SourcesLoaderMessages + 2:
                    return SourcesLoader.LoadAuthorizationPrincipalFailed;
                case SourcesLoaderMessages + 3:
                    return SourcesLoader.LoadExecuteAsPrincipalFailed;
                case SourcesLoaderMessages + 4:
                    return SourcesLoader.LoadGrantorPrincipalFailed;
                case SourcesLoaderMessages + 5:
                    return SourcesLoader.LoadCertificateForDatabasePrincipalFailed;
                case SourcesLoaderMessages + 6:
                    return SourcesLoader.LoadAsymmetricKeyForDatabasePrincipalFailed;
                case SourcesLoaderMessages + 7:
                    return SourcesLoader.LoadLoginForDatabasePrincipalFailed;
                case SourcesLoaderMessages + 8:
                    return SourcesLoader.LoadExtendedPropertyFailed;
                case SourcesLoaderMessages + 9:
                    return SourcesLoader.LoadPermissionFailed;
                case SourcesLoaderMessages + 10:
                    return SourcesLoader.LoadObjectBodyFailed_ObjectBroken;
                case SourcesLoaderMessages + 11:
                    return SourcesLoader.GetComputedColumnBodyForTableFunctionFailed;
                case SourcesLoaderMessages + 12:
                    return SourcesLoader.GetExecuteAsPrincipalNameFromBodyFailed;
                case SourcesLoaderMessages + 13:
                    return SourcesLoader.CheckFKFailedKeyRemoved;
                //ScriptParser
                case ScriptParserMessages + 1001:
                    return ScriptParser.CantIdentifyObjectClassByPermissions;
                case ScriptParserMessages + 1002:
                    return ScriptParser.DataCompressionPartitionUsedTwice;
                case ScriptParserMessages + 1003:
                    return ScriptParser.DataCompressionPartitionInvalidRange;
                case ScriptParserMessages + 1004:
                    return ScriptParser.DuplicateParametersInCreateSpatialIndex;
                //Synchronizer
                case SynchronizerMessages + 1001:
                    return Synchronizer.ColumnTruncate;
                case SynchronizerMessages + 1002:
                    return Synchronizer.ColumnCannotConvert;
                case SynchronizerMessages + 1003:
                    return Synchronizer.SchemaCreate;
                case SynchronizerMessages + 1004:
                    return Synchronizer.RandomPassword;
                case SynchronizerMessages + 1005:
                    return Synchronizer.CannotDropUserIfOwnRole;
                case SynchronizerMessages + 1006:
                    return Synchronizer.BodyNameDoesNotMutch;
                case SynchronizerMessages + 1007:
                    return Synchronizer.CannotMoveDataToTableWithoutClusteredIndex;
                case SynchronizerMessages + 1008:
                    return Synchronizer.UsageTypeDefault;
                case SynchronizerMessages + 1009:
                    return Synchronizer.NeedInsertColumnDefault;
                case SynchronizerMessages + 1010:
                    return Synchronizer.ErrorOccuredIfColumnDataContainsNullValues;
                case SynchronizerMessages + 1011:
                    return Synchronizer.IgnoreDataspaces_UseDefaultForDataspace;
                case SynchronizerMessages + 1012:
                    return Synchronizer.IgnoreDataspaces_UseDefaultForLOBDataspace;
                case SynchronizerMessages + 1013:
                    return Synchronizer.IgnoreDataspaces_UseDefaultForFilestreamDataspace;
                default:
                    // Any index not listed above goes to the base localizer, including an index
                    // from one of these groups whose offset falls outside the handled range.
                    return base.GetMessageTemplate(info);
            }
        }
    }
}
