/*
 * Registers the MSSQL implementations of the shared services with GlobalServices, doing all the
 * work in a static constructor.
 */
using Quest.Schema.Common.Interfaces;
using Quest.Shared;

namespace Quest.Schema.MSSQL.Interfaces
{
    public static class DependencyInjectionInitializer
    {
        static DependencyInjectionInitializer()
        {
            const ProviderPlatforms platforms = ProviderPlatforms.MSSQL;

            GlobalServices.Register<PreInitializationService, PreInitializationService>(platforms);
            GlobalServices.Register<SchemaService, SchemaServiceMSSQL>(platforms);
            GlobalServices.Register<SearchService, SearchServiceMSSQL>(platforms);
            GlobalServices.Register<ScriptRunnerService, ScriptRunnerServiceMSSQL>(platforms);
            GlobalServices.Register<DivisorService, DivisorServiceMSSQL>(platforms);
            GlobalServices.Register<OptionsService, OptionsServiceMSSQL>(platforms);
        }

        /// <summary>
        /// Calling this empty method forces the static constructor to run, because C# runs it
        /// before the first access to any static member, so call it before these services are
        /// resolved.
        /// </summary>
        public static void Initialize()
        {
            // no-op
        }
    }
}
