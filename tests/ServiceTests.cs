/*
 * Tests the MSSQL services taken from GlobalServices after dependency injection is set up. Most
 * tests use the schema service: divisor detection, catalogues, localizers, name building, message
 * rendering, script errors, property value resolution and mapping merge strategies. The divisor,
 * options, search and script runner services are also covered, including binary serialization.
 * Each lookup goes through Service<T>.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.Common.Interfaces.Messaging;
using Quest.Schema.Common.Interfaces.Model;
using Quest.Schema.Common.Interfaces.Model.Pair.Single.Mapping;
using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;
using Quest.Schema.Common.Interfaces.Searching;
using Quest.Schema.Common.Interfaces.Snapshot;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.Common.Interfaces.Viewer.Localization;
using Quest.Schema.MSSQL.Interfaces;
using Quest.Schema.MSSQL.Interfaces.Divisors;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Schema.MSSQL.Interfaces.Pair.Mapping;
using Quest.Shared;
using Quest.Shared.Decorators.Values;
using Quest.Shared.MSSQL;
using Quest.Shared.MSSQL.Helper;
using Quest.Shared.MSSQL.Types;
using Xunit;
using static Tests.Helpers;
using MSSQLDivisors = Quest.Schema.MSSQL.Interfaces.Divisors.Divisors;
using VersionEdition = Quest.Schema.Common.Interfaces.TwoPartDivisor<Quest.Schema.Common.Interfaces.IntervalDivisor<System.Version>, Quest.Schema.Common.Interfaces.ArrayDivisor<Quest.Schema.MSSQL.Interfaces.ServerEngineEditions>>;

namespace Tests
{
    public class ServiceTests
    {
        private static T Service<T>()
        {
            // Initialize runs before every lookup, so a test can run alone; calling it more than
            // once still yields the same PreInitializationService instance.
            DependencyInjectionInitializer.Initialize();
            return GlobalServices.Get<T>(ProviderPlatforms.MSSQL);
        }

        /// <summary>
        /// The column path dbo.T.c, with the Regular column subtype, is shared by the naming tests,
        /// the message tests and Model.
        /// </summary>
        private static readonly SearchLevels<string> Column = Path(("dbo", ObjType.Indexes.Schema), ("T", ObjType.Indexes.Table), ("c", ObjType.Indexes.Column | ObjType.Sub.Column.Regular));

        [Fact]
        public void InitializeRegistersEveryService()
        {
            Assert.IsType<SchemaServiceMSSQL>(Service<SchemaService>());
            // These services are checked by their concrete type's name.
            Assert.Equal("SearchServiceMSSQL", Service<SearchService>().GetType().Name);
            Assert.Equal("ScriptRunnerServiceMSSQL", Service<ScriptRunnerService>().GetType().Name);
            Assert.Equal("DivisorServiceMSSQL", Service<DivisorService>().GetType().Name);
            Assert.Equal("OptionsServiceMSSQL", Service<OptionsService>().GetType().Name);
            Assert.Same(Service<PreInitializationService>(), Service<PreInitializationService>());
        }

        [Fact]
        public void SchemaServiceFindsTheDivisor()
        {
            var schema = Service<SchemaService>();
            // The engine reports version 10.50.1600 and Enterprise edition, which GetDivisor maps
            // to the shared Enterprise.v10R2 instance, localized as "10.50 Enterprise".
            var engine = new ScriptEngine(new SQLConnOptions("Server=.")) { ServerVersion = new Version("10.50.1600"), ServerEngineEdition = SQLServerHelper.ServerEngineEditions.Enterprise };
            Assert.Same(MSSQLDivisors.NormalizedValues.Enterprise.v10R2, schema.GetDivisor(engine));
            Assert.Equal("10.50 Enterprise", schema.DivisorNameLocalizer.Localize(schema.GetDivisor(engine)));

            var header = Service<OptionsService>().GetOptions(false);
            // GetDivisorFromSnapshotMetadata reads the header version and edition options:
            // 11.0.2100 with SQLAzure gives SQLAzure.v11.
            header.Set(Options.Snapshot.Header.ServerVersion, new Version("11.0.2100"));
            header.Set(Options.Snapshot.Header.ServerEdition, ServerEngineEditions.SQLAzure);
            Assert.Same(MSSQLDivisors.NormalizedValues.SQLAzure.v11, schema.GetDivisorFromSnapshotMetadata(header));
        }

        [Fact]
        public void SchemaServiceCataloguesAndLocalizers()
        {
            var schema = Service<SchemaService>();
            // The service hands out the static catalogue instances themselves.
            Assert.Same(ObjType.Infos.Dictionary, schema.Types);
            Assert.Same(ObjProperty.Infos.Dictionary, schema.Properties);
            Assert.Same(Messages.Dictionary, schema.Messages);
            // DataGroups is indexed by number: 1 is Schema and 2 is Define.
            Assert.Equal("Schema", schema.DataGroups[1].Name);
            Assert.Contains(0x400u, schema.DependTypeAllValues);
            // The raw localizer joins type and subtype names with an underscore; the plain and
            // plural localizers use only the base type.
            Assert.Equal("Table_Regular", schema.TypeRawNameLocalizer.Localize(ObjType.Indexes.Table | ObjType.Sub.Table.Regular));
            Assert.Equal("Table", schema.TypeNameLocalizer.Localize(ObjType.Indexes.Table));
            Assert.Equal("Tables", schema.PluralTypeNameLocalizer.Localize(ObjType.Indexes.Table));
            Assert.Equal("Seed", schema.PropertyRawNameLocalizer.Localize(ObjProperty.Infos.Seed));
            Assert.Equal("Server", schema.TreeLevelsLocalizer.Localize(Levels.Server));
            Assert.Equal("Database", schema.TreeLevelsDescriptionLocalizer.Localize(Levels.Database));
            Assert.Equal("Define", schema.DataGroupLocalizer.Localize(schema.DataGroups[2]));
            // 0x400 is among the DependTypeAllValues checked above, and it is localized as
            // "Schemabinding".
            Assert.Equal("Schemabinding", schema.DependModifierNameLocalizer.Localize(0x400));
            Assert.Equal(GridMessageTypes.Information, schema.MessageInfoToGridMessageTypeConverter.Localize(Messages.Synchronizer.ColumnTruncate));
        }

        [Fact]
        public void SchemaServiceNamesObjects()
        {
            var schema = Service<SchemaService>();
            var heap = Path(("dbo", ObjType.Indexes.Schema), ("T", ObjType.Indexes.Table), ("0", ObjType.Indexes.Index | ObjType.Sub.Index.HEAP));
            // The escape resolver doubles a closing bracket inside the name and wraps it: a]b
            // gives [a]]b].
            Assert.Equal("[a]]b]", schema.GetNameEscapeResolver(null).GetName("a]b"));
            // The escape generator brackets the last level only, while NameGenerator returns it
            // bare.
            Assert.Equal("[c]", schema.GetNameEscapeGenerator(null).Get(Column));
            Assert.Equal("c", schema.NameGenerator.Get(Column));
            // An index whose name is "0" with the HEAP subtype is displayed as "Heap".
            Assert.Equal("Heap", schema.SearchLevelsNameResolver.Localize(heap).LastLevel.Index);
            Assert.Equal("[Heap]", schema.NameResolvers.OneLevelBrackedResolver.Resolve(heap));
        }

        [Fact]
        public void MessagesRenderWithTheirArguments()
        {
            var schema = Service<SchemaService>();
            var assembly = new Message(Messages.SourcesLoader.LoadAssemblyFailed_ObjectBroken, new ValueDecorator<SearchLevels<string>>(Path(("A", ObjType.Indexes.Assembly))), new ValueDecorator<int>(65536));
            // With None, a path argument is rendered as its type name plus the plain name; with
            // ResolveTypes the name is bracketed.
            Assert.Equal("Load assembly details failed, assembly 'Assembly A' removed.", schema.GetMessageLocalizer(LocalizerTypes.None).Localize(assembly));
            Assert.Equal("Load assembly details failed, assembly 'Assembly [A]' removed.", schema.GetMessageLocalizer(LocalizerTypes.ResolveTypes).Localize(assembly));

            // A message the platform has no template for is shown by its name.
            var permission = new MessageInfo(0x04000000 + 2001, "{0} on {2} as {1}", null, MessageTypes.Error, ModuleInfos.Synchronizer, ProviderPlatforms.MSSQL,
                new[] { MsgArguments.Permission, MsgArguments.NativeType, CommonMsgArguments.Obj });
            // Arguments are given in declared order (permission, native type, object), while the
            // template places them as {0}, {2}, {1}.
            var message = new Message(permission, new ValueDecorator<PermissionTypes>(PermissionTypes.VIEW_DEFINITION), new ValueDecorator<NativeTypes>(NativeTypes.datetime2), new ValueDecorator<SearchLevels<string>>(Column));
            // VIEW_DEFINITION is rendered with a space, the column is described by its raw type
            // name and its table, and datetime2 is bracketed.
            Assert.Equal("VIEW DEFINITION on Column_Regular [c] for Table [dbo].[T] as [datetime2]", schema.GetMessageLocalizer(LocalizerTypes.Raw | LocalizerTypes.ResolveTypes).Localize(message));
            // A Message whose arguments do not fit the declared list, here a single int for three
            // slots, throws ArgumentException.
            Assert.Throws<ArgumentException>(() => new Message(permission, new ValueDecorator<int>(1)));

            var key = new Message(Messages.SourcesLoader.CheckFKFailedKeyRemoved, new ValueDecorator<SearchLevels<string>>(Path(("dbo", ObjType.Indexes.Schema), ("T", ObjType.Indexes.Table), ("FK", ObjType.Indexes.ForeignKey))));
            // A foreign key is described with its parent table: "Foreign Key FK for Table dbo.T".
            Assert.Equal("Constraint 'Foreign Key FK for Table dbo.T' is broken and removed.", schema.GetMessageLocalizer(LocalizerTypes.None).Localize(key));

            var baseType = new Message(Messages.Adaptation.BaseTypeWillBeUsedInsteadOfUDDT, new ValueDecorator<SearchLevels<string>>(Path(("int", ObjType.Indexes.Type))), new ValueDecorator<SearchLevels<string>>(Path(("Money", ObjType.Indexes.Type))));
            Assert.Equal("Base type 'Type int' will be used instead of UDDT 'Type Money'", schema.GetMessageLocalizer(LocalizerTypes.None).Localize(baseType));
        }

        [Fact]
        public void ScriptErrorsBecomeMessagesWithTheLineShift()
        {
            var schema = Service<SchemaService>();
            // Each ScriptError carries an error number, a line and a text.
            var error = new ScriptExecutionException(new ScriptError(208, 3, "Invalid object name 'T'."), new ScriptError(102, 7, "Incorrect syntax near ')'."));
            Assert.True(schema.IsScriptExecutionException(error));
            Assert.False(schema.IsScriptExecutionException(new InvalidOperationException()));
            // The shift is added to each error's line, and the order is kept: 3 becomes 13 and 7
            // becomes 17.
            Assert.Equal(new[] { (208, 13), (102, 17) }, schema.GetScriptExecutionMessages(error, 10).Select(m => (m.Number, m.Line)));
        }

        [Fact]
        public void ResolvePropertyValueResolvesIndexColumns()
        {
            var schema = Service<SchemaService>();
            var columns = new List<IndexColumn> { new IndexColumn { Column = new SearchLink(5, ObjType.Indexes.Column), SortDirection = SortDirectionTypes.Descending } };
            // Model turns the SearchLink into the dbo.T.c path, so the resolved column prints "c
            // DESC".
            var resolved = (IPropertyValue<List<IndexColumn>>)schema.ResolvePropertyValue(new Model(), new PropertyValue<List<IndexColumn>>(columns));
            Assert.Equal("c DESC", resolved.Value.Single().ToString());
            // The input list still holds its SearchLink, so resolution does not write into the
            // value it was given.
            Assert.IsType<SearchLink>(columns[0].Column);
        }

        private sealed class Model : ISearchLevelsResolver
        {
            /// <summary>
            /// Every SearchLink resolves to the shared column path, other levels are returned
            /// unchanged, and throwIfNotFound is not used.
            /// </summary>
            public SearchLevels ResolveLevels(SearchLevels levels, bool throwIfNotFound) => levels is SearchLink ? Column : levels;
        }

        [Fact]
        public void MappingStrategiesMergeDataspaceRows()
        {
            var mapping = Service<SchemaService>().MappingService;
            Assert.Same(MappingPropertyInfos.Dictionary, mapping.Infos);
            var merge = mapping.GetMergeStrategy<int>(MappingPropertyInfos.Dataspace);
            var values = new MappingValuesList(new object[] { 1, 2 });
            // Each row is built from two numbers and a state; these cases merge against this New
            // row with values {1, 2}.
            var fresh = new MappingRow<int>(10, 3, MappingRowStates.New);
            // A New row with the same first number returns the fresh row itself and sets it
            // active.
            Assert.Same(fresh, merge(fresh, new MappingRow<int>(10, 1, MappingRowStates.New), values));
            Assert.True(fresh.Active);
            var deleted = new MappingRow<int>(10, 2, MappingRowStates.Deleted);
            // A Deleted row with the same first number is returned; a Deleted row with another
            // first number gives null.
            Assert.Same(deleted, merge(fresh, deleted, values));
            Assert.Null(merge(fresh, new MappingRow<int>(11, 2, MappingRowStates.Deleted), values));
            var live = new MappingRow<int>(11, 1, MappingRowStates.Unchanged);
            // An Unchanged row with another first number comes back as SourceChanged, while one
            // with the same first number stays Unchanged.
            Assert.Equal(MappingRowStates.SourceChanged, merge(fresh, live, values).State);
            Assert.Equal(MappingRowStates.Unchanged, merge(fresh, new MappingRow<int>(10, 9, MappingRowStates.Unchanged), values).State);
            Assert.NotNull(mapping.GetMergeStrategy<int>(MappingPropertyInfos.FilestreamDataspace));
        }

        [Fact]
        public void DivisorServiceListsWritesAndReadsDivisors()
        {
            var service = Service<DivisorService>();
            // These counts fix the divisor and condition tables, so changing either table means
            // updating them.
            Assert.Equal(18, service.Divisors.Count());
            Assert.Equal(84, service.Conditions.Count());
            Assert.Same(MSSQLDivisors.NormalizedValues.Enterprise.v10R2, service.DefaultDivisor);
            // The full condition is chosen by divisor type: the version-and-edition type gives
            // All.More8, and plain Divisor throws ApplicationException.
            Assert.Same(MSSQLDivisors.Conditions.All.More8, service.GetFullCondition<VersionEdition>());
            Assert.Throws<ApplicationException>(() => service.GetFullCondition<Divisor>());
            // A load divisor built for GranularLoad reports GranularLoad back.
            Assert.Equal(SnapshotLoadTypes.GranularLoad, service.GetLoadType(LoadDivisors.GetLoadDivisor(SnapshotLoadTypes.GranularLoad, new Version(9, 0), ServerEngineEditions.Standard)));

            var stream = new MemoryStream();
            service.SerializeDivisor(MSSQLDivisors.NormalizedValues.Express.v9, new BinaryWriter(stream));
            // The stream is rewound so the reader starts at the written divisor.
            stream.Position = 0;
            // Deserializing returns the same static instance that was written, not an equal copy.
            Assert.Same(MSSQLDivisors.NormalizedValues.Express.v9, service.DeserializeDivisor(new BinaryReader(stream)));
            // A divisor from VersionDivisors is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => service.SerializeDivisor(VersionDivisors.NormalizedValues.v9, new BinaryWriter(new MemoryStream())));
        }

        [Fact]
        public void OptionsServiceGivesTheCatalogueAndItsTexts()
        {
            var options = Service<OptionsService>();
            Assert.Same(Options.Dictionary, options.Options);
            Assert.Equal("Snapshot header server version", options.OptionNameLocalizer.Localize(Options.Snapshot.Header.ServerVersion));
            Assert.False(string.IsNullOrEmpty(options.OptionDescriptionLocalizer.Localize(Options.Snapshot.Header.ServerVersion)));
            // Options restricted to the option's own group still return the default, 10.0.0.0.
            Assert.Equal(new Version(10, 0, 0, 0), options.GetOptions(true, OptionGroupsOf(Options.Snapshot.Default.ServerVersion)).Get(Options.Snapshot.Default.ServerVersion));
        }

        private static Quest.Schema.Common.Interfaces.Options.OptionGroupInfo OptionGroupsOf(Quest.Schema.Common.Interfaces.Options.OptionInfo option) => option.Group;

        [Fact]
        public void SearchServiceGivesTheSearchTypes()
        {
            var search = Service<SearchService>();
            // Sequence search is gated on the More11 condition.
            Assert.Same(MSSQLDivisors.Conditions.All.More11, search.Types[SearchObjType.Sequence].Condition);
            Assert.True(search.StandardSet.Contains(SearchObjType.Sequence, SearchObjType.None));
        }

        [Fact]
        public void ScriptRunnerServiceKeepsConnectionOptions()
        {
            var service = Service<ScriptRunnerService>();
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            // An engine and then null are written in sequence and read back in the same order.
            service.Serialize(writer, new ScriptEngine(new SQLConnOptions("Server=db;Database=app")));
            service.Serialize(writer, null);
            stream.Position = 0;
            var reader = new BinaryReader(stream);
            // Connection options are compared by value after the round trip, and the null entry
            // reads back as null.
            Assert.Equal(new SQLConnOptions("Server=db;Database=app"), ((ScriptEngine)service.Deserialize(reader)).GetConnOptions());
            Assert.Null(service.Deserialize(reader));
            // Any runner that is not a ScriptEngine fails the cast inside Serialize.
            Assert.Throws<InvalidCastException>(() => service.Serialize(writer, new OtherRunner()));
        }

        private sealed class OtherRunner : Quest.Shared.Data.IScriptRunner
        {
        }
    }
}
