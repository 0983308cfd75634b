/*
 * Registers the MSSQL script actions. ScriptActions holds their short index constants and exposes
 * one shared InfoDeclarations and its dictionary, while InfoDeclarations creates one ActionInfo
 * for each index, paired with a name.
 */
using Quest.Schema.Common.Interfaces.Actions;
using Quest.Schema.Common.Interfaces.Actions.Contents;
using Quest.Schema.MSSQL.Interfaces.Actions.ActionContents;
using Quest.Schema.MSSQL.Interfaces.Actions.ActionContents.ChangePermission;
using Quest.Schema.MSSQL.Interfaces.Actions.AlterAuthorization;
using Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption;
using Quest.Shared;
using Quest.Shared.Dictionary;

namespace Quest.Schema.MSSQL.Interfaces
{
    public abstract class ScriptActions : CommonScriptActions
    {
        /// <summary>
        /// These hide the base class's static fields; code that names CommonScriptActions still
        /// reads the base values.
        /// </summary>
        public static new readonly IInfoDictionary<short, ActionInfo> Dictionary;
        public static new readonly InfoDeclarations Infos;

        static ScriptActions()
        {
            Infos = new InfoDeclarations();
            // Read only after Infos is fully constructed, through the IInfoDictionaryHolder view
            // of Infos.
            Dictionary = ((IInfoDictionaryHolder<short, ActionInfo>)Infos).Dictionary;
        }

        protected ScriptActions() { }


        /// <summary>
        /// Abstract only to stop instantiation; it just holds index constants, alongside those
        /// inherited from the base Indexes.
        /// </summary>
        public new abstract class Indexes : CommonScriptActions.Indexes
        {

            /// <summary>
            /// Hides the base Exec constant with the value 1 used by this platform's Exec action.
            /// </summary>
            public new const short Exec = 1;
            public const short ChangePermission = 2;
            public const short Bind = 3;
            public const short SetSessionOption = 4;
            public const short Recompile = 5;
            public const short AlterAuthorization = 6;
            public const short Use = 7;

        }

    }


    public sealed class InfoDeclarations : CommonInfoDeclarations
    {

        public readonly ActionInfo<ExecActionContent> Exec;
        public readonly ActionInfo<ChangePermissionActionContent> ChangePermission;
        public readonly ActionInfo<BindActionContent> Bind;
        public readonly ActionInfo<DDLActionContent> Recompile;
        public readonly ActionInfo<SetSessionOptionActionContent> SetSessionOption;
        public readonly ActionInfo<AlterAuthorizationActionContent> AlterAuthorization;
        public readonly ActionInfo<DDLActionContent> Use;

        

        internal InfoDeclarations()
        {
            // Each action is paired with its index constant from ScriptActions.Indexes and a name.
            Exec = CreateInstance<ExecActionContent>(ScriptActions.Indexes.Exec, "EXEC");
            ChangePermission = CreateInstance<ChangePermissionActionContent>(ScriptActions.Indexes.ChangePermission, "Change permission");
            Bind = CreateInstance<BindActionContent>(ScriptActions.Indexes.Bind, "BIND");
            Recompile = CreateInstance<DDLActionContent>(ScriptActions.Indexes.Recompile, "Recompile");
            // Only SetSessionOption is created with ActionConfiguration.StoreAsGlobal; the others
            // use the overload without a configuration.
            SetSessionOption = CreateInstance<SetSessionOptionActionContent>(ScriptActions.Indexes.SetSessionOption, "SetSessionOption", ActionConfiguration.StoreAsGlobal);
            AlterAuthorization = CreateInstance<AlterAuthorizationActionContent>(ScriptActions.Indexes.AlterAuthorization, "AlterAuthorization");
            Use = CreateInstance<DDLActionContent>(ScriptActions.Indexes.Use, "USE");
        }


        /// <summary>
        /// Reports MSSQL as the platform of these declarations.
        /// </summary>
        protected override ProviderPlatforms Platform { get { return ProviderPlatforms.MSSQL; } }
    }
}
