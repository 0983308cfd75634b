/*
 * Tests the MSSQL property catalogue and the helpers around it. Property value types are written
 * to binary and read back through Helpers.RoundTrip. Other tests cover system type tables chosen
 * by server divisor, the permission and language converters, and the permission class table.
 * FindStrategies is run over objects supplied through IPropertyHolder. Holder, at the end of the
 * file, is a small in-memory model object used only by that test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BindingFlags = System.Reflection.BindingFlags;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.MSSQL.Interfaces;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Schema.MSSQL.Interfaces.Pair.Mapping;
using Quest.Schema.MSSQL.Interfaces.Sharding;
using Quest.Schema.MSSQL.Interfaces.Utils;
using Quest.Schema.MSSQL.Interfaces.Utils.Classes;
using Quest.Schema.MSSQL.Interfaces.Utils.Languages;
using Quest.Schema.MSSQL.Interfaces.Utils.Permissions;
using Quest.Shared.MSSQL.Types;
using Xunit;
using static Tests.Helpers;
using MSSQLDivisors = Quest.Schema.MSSQL.Interfaces.Divisors.Divisors;
using SystemTypesTable = Quest.Schema.MSSQL.Interfaces.SystemTypes.SystemTypes;

namespace Tests
{
    public class PropertyTests
    {
        /// <summary>
        /// Builds the path dbo.T.&lt;name&gt; at DatabaseObject level, with one search level each
        /// for schema, table and column.
        /// </summary>
        private static SearchLevels<string> Column(string name) =>
            new SearchLevels<string>(Levels.DatabaseObject, new SearchLevel<string>("dbo", ObjType.Indexes.Schema), new SearchLevel<string>("T", ObjType.Indexes.Table), new SearchLevel<string>(name, ObjType.Indexes.Column));

        [Fact]
        public void PropertyCatalogueHoldsEveryIndexedProperty()
        {
            // ObjProperty.Indexes is flat, so one GetFields call finds every constant.
            var indexes = typeof(ObjProperty.Indexes).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral).ToList();
            Assert.Equal(206, indexes.Count);
            foreach (var field in indexes)
                Assert.Equal(field.Name, ObjProperty.Infos.Dictionary[(short)(int)field.GetValue(null)].Name);
            Assert.Equal(typeof(List<IndexColumn>), ObjProperty.Infos.Dictionary[ObjProperty.Indexes.IndexedColumns].ValueType);
            // Matching the constant count means the dictionary has no entry without an index
            // constant.
            Assert.Equal(206, ObjProperty.Infos.Dictionary.Count);
        }

        [Fact]
        public void ValueTypesReadBackFromBinary()
        {
            var column = new IndexColumn { Column = Column("c"), SortDirection = SortDirectionTypes.Descending };
            // The second column is referenced by a SearchLink with number 7 instead of a name
            // path, so the round trip covers both forms of Column.
            var read = RoundTrip(new List<IndexColumn> { column, new IndexColumn { Column = new SearchLink(7, ObjType.Indexes.Column) } });
            Assert.Equal(column.Column, read[0].Column);
            Assert.Equal(SortDirectionTypes.Descending, read[0].SortDirection);
            // ScriptColumn takes the last level and brackets it: "c" gives "[c]".
            Assert.Equal("[c]", read[0].ScriptColumn);
            Assert.Equal("c DESC", read[0].ToString());
            // An unresolved link with no direction set prints only its number.
            Assert.Equal("7", read[1].ToString());

            // Partition is compared by value, so equality means every field survived the round
            // trip.
            Assert.Equal(new Partition { Compression = DataCompressions.Page }, RoundTrip(new Partition { Compression = DataCompressions.Page }));
            // The constructor takes the table path first and the column name second.
            var sharding = RoundTrip(new TableSharding(Column("c"), "id"));
            Assert.Equal("id", sharding.Column);
            Assert.Equal(Column("c"), sharding.Table);
            var trigger = new TriggerEvent { Type = EventTypes.CREATE_TABLE, Order = TriggerEventOrder.Last };
            Assert.Equal(trigger, RoundTrip(trigger));

            // The Seed property's own formatter is passed in, and the value is typed as object.
            var seed = ObjProperty.Infos.Seed;
            // The formatter keeps the runtime type: a long comes back as long and 2.5m as decimal.
            Assert.IsType<long>(RoundTrip<object>(5L, seed.Formatter));
            Assert.Equal(2.5m, RoundTrip<object>(2.5m, seed.Formatter));
        }

        [Fact]
        public void SystemTypesFollowTheServerVersion()
        {
            // v9 has xml but not date, and v8 has neither, so each descriptor lookup depends on
            // the server version.
            var v9 = SystemTypesTable.GetHelper(MSSQLDivisors.NormalizedValues.Standard.v9);
            Assert.Null(v9.GetDescriptor(NativeTypes.date));
            Assert.Equal("xml", v9.GetDescriptor(NativeTypes.xml).ScriptName);
            Assert.Null(SystemTypesTable.GetHelper(MSSQLDivisors.NormalizedValues.Standard.v8).GetDescriptor(NativeTypes.xml));

            // The context built for Enterprise v10 exposes system types as model content with
            // paths and type codes.
            var context = new PropertyHolderContext(MSSQLDivisors.NormalizedValues.Enterprise.v10);
            var date = context.SystemTypes.GetContent(NativeTypes.date);
            // The content's path ends in the type's name.
            Assert.Equal("date", date.SearchLevelsString.LastLevel.Index);
            Assert.Equal(3, date.SubType.Value);
            var geography = context.SystemTypes.GetContent(NativeTypes.geography);
            // geography's type code has the CLR language bit set.
            Assert.True(ObjType.Lang.IsCLR(geography.TypeIndex));
            Assert.Equal(5, context.SystemTypes.GetContent(NativeTypes.sysname).SubType.Value);
            // Express v11 gets the shared HigherHelper instance, not a helper of its own.
            Assert.Same(SystemTypesTable.HigherHelper, SystemTypesTable.GetHelper(MSSQLDivisors.NormalizedValues.Express.v11));
            // The Azure v10 table also includes date.
            Assert.NotNull(SystemTypesTable.GetHelper(MSSQLDivisors.NormalizedValues.SQLAzure.v10).GetDescriptor(NativeTypes.date));
        }

        [Fact]
        public void MappingCatalogueHoldsTheDataspaces()
        {
            Assert.Equal("FileGroups", MappingPropertyInfos.Dictionary[MappingPropertyInfos.Indexes.FileGroups].Name);
            // Count() enumerates the dictionary: exactly four mapping properties.
            Assert.Equal(4, MappingPropertyInfos.Dictionary.Count());
        }

        [Fact]
        public void ConvertersMapServerCodesAndText()
        {
            Assert.Equal(PermissionTypes.SELECT, Converters.DatabasePermissionFromServerValue.GetValue("SL").Value);
            // The code with trailing spaces maps like the bare one, so padded server codes are
            // accepted.
            Assert.Equal(PermissionTypes.CONTROL, Converters.DatabasePermissionFromServerValue.GetValue("CL  ").Value);
            // The code is first turned into permission text, and the text is then parsed back into
            // the enum.
            var text = Converters.GetDatabasePermissionNameFromServerValue("CRSO");
            Assert.Equal(PermissionTypes.CREATE_SEQUENCE, Converters.GetPermissionByPermissionName(text));
            // An unknown code throws ApplicationException instead of returning null.
            Assert.Throws<ApplicationException>(() => Converters.DatabasePermissionFromServerValue.GetValue("ZZ"));
            // Full-text stop-list languages are named by their LCID as text: Russian is "1049" and
            // "2057" is British English.
            Assert.Equal("1049", Converters.GetFullTextStopLanguageName(LanguageLCID.Russian));
            Assert.Equal(LanguageLCID.British_English, Converters.GetFullTextStopLanguageLCID("2057"));
        }

        [Fact]
        public void LanguagesByIdAliasAndLcid()
        {
            // Language ids are looked up directly: 0 is English, 8 is a system language, and -1
            // finds nothing and returns null.
            Assert.Equal(LanguageLCID.English, LanguageHelper.GetDescriptor(0).Lcid);
            Assert.True(LanguageHelper.GetDescriptor(8).IsSystemLanguage);
            Assert.Null(LanguageHelper.GetDescriptor(-1));
            var hindi = LanguageHelper.GetDescriptor("Hindi");
            Assert.True(hindi.IsFullTextLanguage);
            Assert.False(hindi.IsSystemLanguage);
            // Lookup by name and lookup by LCID return the same descriptor object.
            Assert.Same(hindi, LanguageHelper.GetDescriptor(LanguageLCID.Hindi));
            Assert.False(LanguageHelper.GetDescriptor(LanguageLCID.Danish).IsFullTextLanguage);
        }

        [Fact]
        public void PermissionsKnowTheirClassesAndFilters()
        {
            var impersonate = PermissionsHelper.Instance.GetClass(PermissionTypes.IMPERSONATE);
            // IMPERSONATE applies to two classes, in this key order, each with its own filter:
            // USER for database principals and LOGIN for server principals.
            Assert.Equal(new[] { ObjectClasses.DATABASE_PRINCIPAL, ObjectClasses.SERVER_PRINCIPAL }, impersonate.Classes.Keys);
            Assert.Same(ObjType.NamedArrays.USER, impersonate.Classes[ObjectClasses.DATABASE_PRINCIPAL].Filter);
            Assert.Same(ObjType.NamedArrays.LOGIN, impersonate.Classes[ObjectClasses.SERVER_PRINCIPAL].Filter);
            var all = PermissionsHelper.Instance.GetClass(PermissionTypes.ALL_PRIVILEGES);
            // ALL_PRIVILEGES covers OBJECT, whose descriptor uses the catalogue's Object type
            // info, and DATABASE, which has no filter.
            Assert.Same(ObjType.Infos.Object, all.Classes[ObjectClasses.OBJECT].ClassDescriptor.TypeInfo);
            Assert.False(all.Classes[ObjectClasses.DATABASE].HasFilter);
            // A permission missing from the class table throws KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => PermissionsHelper.Instance.GetClass(PermissionTypes.CONNECT_SQL));
        }

        [Fact]
        public void FindStrategiesWalkTheHostsObjects()
        {
            var table = new Holder("T", ObjType.Indexes.Table);
            // The type code ORs the base Index type with a subtype bit; Holder.GetChildren still
            // matches it against plain Index.
            var heap = table.Add(new Holder("IX_b", ObjType.Indexes.Index | ObjType.Sub.Index.HEAP));
            table.Add(new Holder("IX_a", ObjType.Indexes.Index | ObjType.Sub.Index.UserDefined));
            // The table's DataspaceIndex property names IX_b, and DataspaceIndex returns that
            // child holder, the heap.
            table.Set(ObjProperty.Infos.DataspaceIndex, new SearchLevels<string>(Levels.DatabaseObject, new SearchLevel<string>("IX_b", ObjType.Indexes.Index)));
            Assert.Same(heap, FindStrategies.Table.DataspaceIndex(table));
            // A table without the property yields null.
            Assert.Null(FindStrategies.Table.DataspaceIndex(new Holder("U", ObjType.Indexes.Table)));

            // Sparse and column-set columns are told apart by subtype bit: a column set is not
            // sparse, but it passes the combined check.
            Assert.True(FindStrategies.IsColumnSparse(new Holder("c", ObjType.Indexes.Column | ObjType.Sub.Column.Sparse)));
            Assert.False(FindStrategies.IsColumnSparse(new Holder("c", ObjType.Indexes.Column | ObjType.Sub.Column.Set)));
            Assert.True(FindStrategies.IsColumnSparseOrColumnSet(new Holder("c", ObjType.Indexes.Column | ObjType.Sub.Column.Set)));

            // OrderByName sorts by name, so IX_a comes first although it was added second.
            Assert.Equal(new[] { "IX_a", "IX_b" }, table.Children.OrderByName().Select(h => h.Name));
        }

        /// <summary>A model object as the host hands it in.</summary>
        private sealed class Holder : IPropertyHolder, IPropertyValues
        {
            /// <summary>
            /// Values are keyed by PropertyInfo and stored as PropertyValue&lt;T&gt; boxed to
            /// object; GetProperty casts them back.
            /// </summary>
            private readonly Dictionary<PropertyInfo, object> m_values = new Dictionary<PropertyInfo, object>();
            public readonly List<Holder> Children = new List<Holder>();

            public Holder(string name, int typeIndex) { Name = name; TypeIndex = typeIndex; }
            public int TypeIndex { get; }
            public string Name { get; }
            public IPropertyHolder Parent { get; private set; }
            public IPropertyValues Properties => this;

            /// <summary>
            /// Sets the child's Parent before adding it, and returns the child so the test can keep
            /// a reference to it.
            /// </summary>
            public Holder Add(Holder child) { child.Parent = this; Children.Add(child); return child; }
            public void Set<T>(PropertyInfo<T> info, T value) => m_values[info] = new PropertyValue<T>(value);
            /// <summary>
            /// A child matches when every bit of some requested code is set in its TypeIndex; for
            /// example Index|HEAP matches a request for Index.
            /// </summary>
            public IEnumerable<IPropertyHolder> GetChildren(int[] typeIndexes) => Children.Where(c => typeIndexes.Any(t => (c.TypeIndex & t) == t));
            /// <summary>
            /// The levels are cast, not resolved, so only SearchLevels&lt;string&gt; paths work.
            /// </summary>
            public SearchLevels<string> ResolveLevels(SearchLevels levels) => (SearchLevels<string>)levels;
            /// <summary>
            /// A property that was never set returns null instead of throwing.
            /// </summary>
            public IPropertyValue<T> GetProperty<T>(PropertyInfo<T> info) => m_values.TryGetValue(info, out var v) ? (IPropertyValue<T>)v : null;
            /// <summary>
            /// The out value is assigned in every case; the result is true only when the property
            /// exists and its Value is not null.
            /// </summary>
            public bool TryGetNotNullProperty<T>(PropertyInfo<T> info, out IPropertyValue<T> value) => (value = GetProperty(info)) != null && value.Value != null;
        }
    }
}
