/*
 * Provides the SQL Server flavour of the shared options service: option names and descriptions are
 * localized by wrapping SQL Server resource-name localizers in Int32-keyed InfoLocalizer
 * instances, and option storage is created for the MSSQL platform.
 */
using System;
using System.Collections.Generic;
using SharedLocalization = Quest.Shared.Localization;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Schema.MSSQL.Interfaces.Localization;
using Quest.Schema.MSSQL.Interfaces.Localization.Localizers.Options;

namespace Quest.Schema.MSSQL.Interfaces {
    internal sealed class OptionsServiceMSSQL : Common.Interfaces.OptionsService {
        /// <summary>
        /// Both localizers are built once per service instance by field initializers, so each
        /// property getter hands back that same object on every call.
        /// </summary>
        private readonly SharedLocalization.ILocalizer<OptionInfo,String> m_optionNameLocalizer =
            new SharedLocalization.InfoLocalizer<Int32,OptionInfo>(new OptionResNameLocalizerMSSQL());

        private readonly SharedLocalization.ILocalizer<OptionInfo,String> m_optionDescriptionLocalizer =
            new SharedLocalization.InfoLocalizer<Int32,OptionInfo>(new OptionDescriptionResNameLocalizerMSSQL());

        public override SharedLocalization.ILocalizer<OptionInfo, String> OptionNameLocalizer {
            get { return m_optionNameLocalizer; } }

        public override SharedLocalization.ILocalizer<OptionInfo, String> OptionDescriptionLocalizer {
            get { return m_optionDescriptionLocalizer; }
        }

        /// <summary>
        /// Every instance of this service reads the same static Options.Dictionary.
        /// </summary>
        public override OptionInfoDictionary Options {
            [System.Diagnostics.DebuggerStepThrough]
            get { return global::Quest.Schema.MSSQL.Interfaces.Options.Dictionary; }
        }

        /// <summary>
        /// The groups are passed through unchanged with the MSSQL platform. A call with no groups
        /// passes an empty array, not null.
        /// </summary>
        public override OptionsStorage GetOptions(Boolean fixedGroups, params OptionGroupInfo[] groups) {
            return new OptionsStorage(Shared.ProviderPlatforms.MSSQL, fixedGroups, groups);
        }
    }
}
