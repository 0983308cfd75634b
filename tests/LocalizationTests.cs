/*
 * Checks the MSSQL localizers that turn type codes, properties, options, enum members, tree
 * levels, search paths and messages into raw names or display text. Several tests walk a whole
 * catalogue and require a non-empty name for each entry: property infos, MSSQL options, the
 * EnumLocalizers properties found by reflection, and the message index constants. A new entry
 * without a resource therefore fails there, and spot checks then pin exact strings. Raw localizers
 * return code identifiers and Res localizers return resource text; some of them throw for codes
 * they do not cover.
 */
using System;
using System.Linq;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Messaging;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.MSSQL.Interfaces;
using Quest.Schema.MSSQL.Interfaces.DataGrouping;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Schema.MSSQL.Interfaces.Localization.ActionType;
using Quest.Schema.MSSQL.Interfaces.Localization.Converters;
using Quest.Schema.MSSQL.Interfaces.Localization.DefineSubType;
using Quest.Schema.MSSQL.Interfaces.Localization.DependModifier;
using Quest.Schema.MSSQL.Interfaces.Localization.Enums;
using Quest.Schema.MSSQL.Interfaces.Localization.Language;
using Quest.Schema.MSSQL.Interfaces.Localization.Levels;
using Quest.Schema.MSSQL.Interfaces.Localization.Localizers.Options;
using Quest.Schema.MSSQL.Interfaces.Localization.ObjectProperties;
using Quest.Schema.MSSQL.Interfaces.Localization.ObjectType;
using Quest.Schema.MSSQL.Interfaces.Localization.Permission;
using Quest.Schema.MSSQL.Interfaces.Localization.TreeGroups;
using Quest.Schema.MSSQL.Interfaces.TreeView;
using Quest.Schema.MSSQL.Interfaces.Utils;
using Quest.Schema.MSSQL.Interfaces.Utils.Languages;
using Quest.Shared;
using Quest.Shared.Localization;
using Xunit;
using static Tests.Helpers;
using BindingFlags = System.Reflection.BindingFlags;

namespace Tests
{
    public class LocalizationTests
    {
        /// <summary>
        /// Type codes are built by OR-ing an index with subtype, define and language bits.
        /// </summary>
        private const int ScalarSqlFunction = ObjType.Indexes.Function | ObjType.Sub.Function.Scalar | ObjType.Lang.SQL;
        private const int SystemType = ObjType.Indexes.Type | ObjType.Sub.Type.Native | ObjType.Define.System | ObjType.Lang.SQL;
        private const int PrimaryKey = ObjType.Indexes.Key | ObjType.Sub.Key.Primary;

        [Fact]
        public void TypeNamesRawSingularAndPlural()
        {
            // The raw name joins index, subtype and language parts with underscores.
            Assert.Equal("Function_Scalar_SQL", ObjTypeRawNameLocalizer.Instance.Localize(ScalarSqlFunction));
            // The singular name of a scalar SQL function is just "Function", while the system
            // native type gets "System Type".
            Assert.Equal(new[] { "Table", "Function", "System Type", "Primary Key" },
                new[] { ObjType.Indexes.Table, ScalarSqlFunction, SystemType, PrimaryKey }.Select(ObjTypeResNameLocalizer.Instance.Localize));
            // Plurals are separate resources, not suffixed singulars: "System Data Types" differs
            // from the singular.
            Assert.Equal(new[] { "Tables", "Functions", "System Data Types", "Primary Keys" },
                new[] { ObjType.Indexes.Table, ScalarSqlFunction, SystemType, PrimaryKey }.Select(ObjTypeResPluralNameLocalizer.Instance.Localize));
        }

        [Fact]
        public void EveryPropertyHasARawAndAResourceName()
        {
            foreach (var property in ObjProperty.Infos.Dictionary)
            {
                // The raw name is the property's own Name. The failure message names the property
                // lacking a resource.
                Assert.Equal(property.Name, PropertyRawNameLocalizer.Instance.Localize(property));
                Assert.False(string.IsNullOrEmpty(PropertyResNameLocalizer.Instance.Localize(property)), property.Name);
            }
            Assert.Equal("Windows principal name", PropertyResNameLocalizer.Instance.Localize(ObjProperty.Infos.WindowsPrincipalName));
        }

        [Fact]
        public void EveryMSSQLOptionHasANameAndADescription()
        {
            var names = new InfoLocalizer<int, OptionInfo>(new OptionResNameLocalizerMSSQL());
            var descriptions = new InfoLocalizer<int, OptionInfo>(new OptionDescriptionResNameLocalizerMSSQL());
            // These three options have no name resource. The last assertion shows the first of
            // them throws ArgumentOutOfRangeException.
            var unnamed = new[] { Options.Snapshot.Header.FederationMemberConnect.Index, Options.CommonOperations.RecreateSchema.Collation.Index, Options.CommonOperations.RecreateSchema.Containment.Index };
            // Platforms is compared with ==, so only options whose Platforms is exactly MSSQL are
            // walked.
            foreach (var option in Options.Dictionary.Where(o => o.Platforms == ProviderPlatforms.MSSQL && !unnamed.Contains(o.Index)))
            {
                Assert.False(string.IsNullOrEmpty(names.Localize(option)), option.Name);
                Assert.False(string.IsNullOrEmpty(descriptions.Localize(option)), option.Name);
            }
            Assert.Equal("Script object to action schema qualify", names.Localize(Options.Script.ObjectToAction.SchemaQualify));
            Assert.Throws<ArgumentOutOfRangeException>(() => names.Localize(Options.Snapshot.Header.FederationMemberConnect));
        }

        [Fact]
        public void EveryEnumMemberHasADisplayName()
        {
            // Reflection finds every public static EnumLocalizers property ending in "Localizer".
            // Its first generic argument is the enum type, and Localize is invoked on each enum
            // member.
            foreach (var property in typeof(EnumLocalizers).GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.Name.EndsWith("Localizer")))
            {
                var localizer = property.GetValue(null);
                var enumType = property.PropertyType.GetGenericArguments()[0];
                var localize = property.PropertyType.GetMethod("Localize");
                // PermissionTypes.None is skipped; every other member of every enum needs a
                // display name.
                foreach (var member in Enum.GetValues(enumType).Cast<object>().Where(m => !(m is PermissionTypes p && p == PermissionTypes.None)))
                    Assert.False(string.IsNullOrEmpty((string)localize.Invoke(localizer, new[] { member })), enumType.Name + "." + member);
            }
            // Underscores in permission names become spaces in the display text.
            Assert.Equal("ALTER ANY SERVER ROLE", EnumLocalizers.PermissionTypesLocalizer.Localize(PermissionTypes.ALTER_ANY_SERVER_ROLE));
            // TriggerEvent prints its event type followed by the order in parentheses.
            Assert.Equal("CREATE_TABLE(Last)", new TriggerEvent { Type = EventTypes.CREATE_TABLE, Order = TriggerEventOrder.Last }.ToString());

            var languages = new LanguageResNameLocalizer();
            foreach (var lcid in Enum.GetValues<LanguageLCID>())
                Assert.False(string.IsNullOrEmpty(languages.Localize(lcid)));
            Assert.Equal("Russian", new LanguageRawNameLocalizer().Localize(LanguageLCID.Russian));
        }

        [Fact]
        public void SmallCataloguesHaveNames()
        {
            // The method group is passed to Select. Levels are byte codes.
            Assert.Equal(new[] { "Tree", "Server", "Database" }, new byte[] { Levels.Tree, Levels.Server, Levels.Database }.Select(new TreeLevelsResNameLocalizer().Localize));
            Assert.Equal("Server", new TreeLevelsResDescriptionLocalizer().Localize(Levels.Server));
            // DatabaseObject has no resource name and throws ApplicationException, while its raw
            // name works.
            Assert.Throws<ApplicationException>(() => new TreeLevelsResNameLocalizer().Localize(Levels.DatabaseObject));
            Assert.Equal("DatabaseObject", new TreeLevelsRawNameLocalizer().Localize(Levels.DatabaseObject));

            // The define localizer picks the define bits out of a full code that also carries
            // index bits.
            Assert.Equal("System", new DefineSubTypeResNameLocalizer().Localize(ObjType.Indexes.Schema | ObjType.Define.System));
            Assert.Equal("User", new DefineSubTypeDescResNameLocalizer().Localize(ObjType.Define.User));
            Assert.Equal("User", new DefineSubTypeRawNameLocalizer().Localize(ObjType.Define.User));
            Assert.Equal("Grant with grant option", new SubTypePermissionResNameLocalizer().Localize(ObjType.Indexes.PermissionAction | ObjType.Sub.PermissionAction.GrantWithGrantOption));
            // Raw permission subtype names work from subtype bits alone.
            Assert.Equal("Deny", new SubTypePermissionRawNameLocalizer().Localize(ObjType.Sub.PermissionAction.Deny));

            // The action-type and depend-modifier localizers take bare numeric codes; 205 is one
            // of the ids in ActionRecordTypes.List.
            Assert.Equal("SET [{0}] ON", new ActionTypeResNameLocalizerMSSQL().Localize(205));
            Assert.Equal("Schemabinding", new DependModifierNameLocalizerMSSQL().Localize(1024));
            Assert.Equal("Columns", new GroupInfoNameLocalizer().Localize(ObjTreeGroups.Columns.Index));
            // The CustomObjects group is absent from the name table and throws
            // KeyNotFoundException.
            Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => new GroupInfoNameLocalizer().Localize(ObjTreeGroups.Indexes.CustomObjects));
        }

        [Fact]
        public void SearchLevelNamesReplaceFolderLevels()
        {
            var localizer = CustomNamesLocalizerMSSQL.Instance;
            var table = Path(("dbo", ObjType.Indexes.Schema), ("T", ObjType.Indexes.Table));
            var heap = Path(("dbo", ObjType.Indexes.Schema), ("T", ObjType.Indexes.Table), ("0", ObjType.Indexes.Index | ObjType.Sub.Index.HEAP));
            // Localize returns a renamed copy: the heap level shows "Heap" while the original path
            // keeps "0".
            Assert.Equal("Heap", localizer.Localize(heap).LastLevel.Index);
            Assert.Equal("0", heap.LastLevel.Index);
            // The return-value parameter level has an empty name, which the localizer replaces.
            var returns = Path(("dbo", ObjType.Indexes.Schema), ("F", ObjType.Indexes.Function), ("", ObjType.Indexes.Parameter | ObjType.Sub.Parameter.ReturnValue));
            Assert.Equal("Return value", localizer.Localize(returns).LastLevel.Index);
            // A permission level's name comes from Converters.GetPermissionName, and it localizes
            // to the plain permission name.
            var grant = Path(("dbo", ObjType.Indexes.Schema), (Converters.GetPermissionName(PermissionTypes.SELECT), ObjType.Indexes.PermissionAction | ObjType.Sub.PermissionAction.Grant));
            Assert.Equal("SELECT", localizer.Localize(grant).LastLevel.Index);
            var stopLanguage = Path(("list", ObjType.Indexes.FullTextStopList), ("1049", 0x0C000000));
            Assert.Equal("Russian", localizer.Localize(stopLanguage).LastLevel.Index);
            // When no level needs a new name, the same instance is returned rather than a copy.
            Assert.Same(table, localizer.Localize(table));

            var resolvers = NameResolversMSSQL.Instance;
            // One-level resolvers give the last name; all-level ones join names with dots.
            // Bracketed variants wrap each name, applying after the heap rename.
            Assert.Equal("T", resolvers.OneLevelResolver.Resolve(table));
            Assert.Equal("dbo.T", resolvers.AllLevelResolver.Resolve(table));
            Assert.Equal("[dbo].[T]", resolvers.AllLevelBrackedResolver.Resolve(table));
            Assert.Equal("[Heap]", resolvers.OneLevelBrackedResolver.Resolve(heap));
            // An empty path resolves to null.
            Assert.Null(resolvers.TypeDependResolver.Resolve(SearchLevels<string>.Empty));
        }

        [Fact]
        public void MessageCatalogueHoldsEveryMessage()
        {
            // Collects the const fields (IsLiteral) declared directly in each nested type of
            // Messages.Indexes; DeclaredOnly leaves out inherited fields.
            var indexes = typeof(Messages.Indexes).GetNestedTypes().SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)).Where(f => f.IsLiteral).ToList();
            // Pinned count: a new message index constant must also be counted here.
            Assert.Equal(43, indexes.Count);
            foreach (var field in indexes)
                Assert.Equal((int)field.GetValue(null), Messages.Dictionary[(int)field.GetValue(null)].Index);

            var converter = new MessageInfoToGridMessageTypeConverterMSSQL();
            Assert.Equal(GridMessageTypes.Error, converter.Localize(Messages.Parser.CantIdentifyObjectClassByPermissions));
            Assert.Equal(GridMessageTypes.Warning, converter.Localize(Messages.Adaptation.BaseTypeWillBeUsedInsteadOfUDDT));
            // A message whose type is Error still converts to User, so the converter does not
            // decide by MessageTypes alone.
            Assert.Equal(GridMessageTypes.User, converter.Localize(new MessageInfo(16777217, "User", null, MessageTypes.Error, ModuleInfos.Parser, ProviderPlatforms.MSSQL, new MessageArgumentInfo[0])));
            // Null converts to the zero value of GridMessageTypes rather than throwing.
            Assert.Equal((GridMessageTypes)0, converter.Localize(null));
        }
    }
}
