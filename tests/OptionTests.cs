using System;
using System.Linq;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Schema.MSSQL.Interfaces;
using Quest.Schema.MSSQL.Interfaces.DataGrouping;
using Quest.Shared;
using Xunit;
using BindingFlags = System.Reflection.BindingFlags;

namespace Tests
{
    public class OptionTests
    {
        [Fact]
        public void OptionCatalogueAgreesWithItsIndexes()
        {
            var header = Options.Snapshot.Header.ServerVersion;
            Assert.Same(header, Options.Dictionary[Options.Indexes.Snapshot.Header.ServerVersion]);
            var indexes = typeof(Options.Indexes).GetNestedTypes().SelectMany(t => t.GetNestedTypes())
                .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)).Where(f => f.IsLiteral).ToList();
            Assert.Equal(93, indexes.Count);
            var missing = indexes.Where(f => !Options.Dictionary.ContainsKey((int)f.GetValue(null))).Select(f => f.Name);
            Assert.Equal(new[] { "IgnoreLoadExtendedPropertiesFor8" }, missing);
            foreach (var field in indexes.Where(f => f.Name != "IgnoreLoadExtendedPropertiesFor8"))
                Assert.Equal(field.Name, Options.Dictionary[(int)field.GetValue(null)].Name);
            Assert.Same(OptionGroups.Model.Compare, Options.Model.Compare.IgnoreSystemConstraintNames.Group);
        }

        [Fact]
        public void StorageGivesDefaultsSetValuesAndAliases()
        {
            var storage = new OptionsStorage(ProviderPlatforms.MSSQL, false);
            Assert.Equal(new Version(10, 0, 0, 0), storage.Get(Options.Snapshot.Default.ServerVersion));
            Assert.Equal(ServerEngineEditions.Enterprise, storage.Get(Options.Snapshot.Default.ServerEdition));
            Assert.Equal("SQL_Latin1_General_CP1_CI_AS", storage.Get(Options.Snapshot.Default.DatabaseCollation));
            Assert.True(storage.Get(Options.Model.DDLScripting.SchemaQualify));
            Assert.Equal(Quest.Schema.MSSQL.Interfaces.Dependencies.DependLoadTypes.WithoutSystem, storage.Get(Options.Model.Load.LoadDependType));

            storage.Set(Options.Script.ObjectToAction.SchemaQualify, false);
            Assert.False(storage.Get(Options.Model.DDLScripting.SchemaQualify));
            storage.Set(Options.Snapshot.LoadExtra.CompatibilityServerName, "srv");
            Assert.Equal("srv", storage.Get(Options.Snapshot.Header.Server));
            Assert.Equal("srv", storage.Get(Options.Snapshot.Default.ServerName));

            var fixedStorage = new OptionsStorage(ProviderPlatforms.MSSQL, true, OptionGroups.Model.Compare);
            Assert.Throws<ArgumentException>(() => fixedStorage.Get(Options.Model.DDLScripting.SchemaQualify));
        }

        [Fact]
        public void DataGroupsHoldSchemaAndDefine()
        {
            Assert.Equal("Schema", DataGroups.Dictionary[DataGroups.Indexes.Schema].Name);
            Assert.Equal("Define", DataGroups.Dictionary[DataGroups.Indexes.Define].Name);
        }
    }
}
