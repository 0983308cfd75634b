/*
 * Tests the option catalogue in Options and the OptionsStorage that holds option values. The first
 * test reflects over the constants nested in Options.Indexes and checks that each one finds the
 * dictionary entry of the same name. The storage test covers default values, options that alias
 * one another, and a storage limited to one group. The third test loads a second copy of the Quest
 * assemblies into its own AssemblyLoadContext, so that static initialization starts from nothing.
 * It then reads Header before LoadExtra and checks that aliasing still holds.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Schema.MSSQL.Interfaces;
using Quest.Schema.MSSQL.Interfaces.DataGrouping;
using Quest.Shared;
using Xunit;

namespace Tests
{
    public class OptionTests
    {
        [Fact]
        public void OptionCatalogueAgreesWithItsIndexes()
        {
            var header = Options.Snapshot.Header.ServerVersion;
            // Assert.Same requires the static field and the dictionary entry to be one object, not
            // just equal ones.
            Assert.Same(header, Options.Dictionary[Options.Indexes.Snapshot.Header.ServerVersion]);
            // Indexes holds group types, and those hold subgroup types, so nested types are read
            // twice; IsLiteral keeps only the const fields.
            var indexes = typeof(Options.Indexes).GetNestedTypes().SelectMany(t => t.GetNestedTypes())
                .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)).Where(f => f.IsLiteral).ToList();
            // This count fixes the number of index constants, so adding or removing one means
            // updating it.
            Assert.Equal(93, indexes.Count);
            // GetValue(null) reads a static constant boxed; the (int) cast unboxes it and throws
            // if a constant is of another type.
            var missing = indexes.Where(f => !Options.Dictionary.ContainsKey((int)f.GetValue(null))).Select(f => f.Name);
            // Exactly one index constant has no catalogue entry, so the name check below skips it.
            Assert.Equal(new[] { "IgnoreLoadExtendedPropertiesFor8" }, missing);
            foreach (var field in indexes.Where(f => f.Name != "IgnoreLoadExtendedPropertiesFor8"))
                Assert.Equal(field.Name, Options.Dictionary[(int)field.GetValue(null)].Name);
            // An option's Group is the shared OptionGroups instance, not a copy.
            Assert.Same(OptionGroups.Model.Compare, Options.Model.Compare.IgnoreSystemConstraintNames.Group);
        }

        [Fact]
        public void StorageGivesDefaultsSetValuesAndAliases()
        {
            // This storage is built without a group list, so options from any group can be read.
            var storage = new OptionsStorage(ProviderPlatforms.MSSQL, false);
            // Nothing has been set yet, so each Get returns the option's built-in default.
            Assert.Equal(new Version(10, 0, 0, 0), storage.Get(Options.Snapshot.Default.ServerVersion));
            Assert.Equal(ServerEngineEditions.Enterprise, storage.Get(Options.Snapshot.Default.ServerEdition));
            Assert.Equal("SQL_Latin1_General_CP1_CI_AS", storage.Get(Options.Snapshot.Default.DatabaseCollation));
            Assert.True(storage.Get(Options.Model.DDLScripting.SchemaQualify));
            Assert.Equal(Quest.Schema.MSSQL.Interfaces.Dependencies.DependLoadTypes.WithoutSystem, storage.Get(Options.Model.Load.LoadDependType));

            // The two SchemaQualify options share one value: writing through the Script option is
            // read back through the Model option.
            storage.Set(Options.Script.ObjectToAction.SchemaQualify, false);
            Assert.False(storage.Get(Options.Model.DDLScripting.SchemaQualify));
            // CompatibilityServerName, Header.Server and Default.ServerName are three names for
            // one stored value.
            storage.Set(Options.Snapshot.LoadExtra.CompatibilityServerName, "srv");
            Assert.Equal("srv", storage.Get(Options.Snapshot.Header.Server));
            Assert.Equal("srv", storage.Get(Options.Snapshot.Default.ServerName));

            // This storage is built with true and only the Model.Compare group, so reading an
            // option from another group throws ArgumentException.
            var fixedStorage = new OptionsStorage(ProviderPlatforms.MSSQL, true, OptionGroups.Model.Compare);
            Assert.Throws<ArgumentException>(() => fixedStorage.Get(Options.Model.DDLScripting.SchemaQualify));
        }

        [Fact]
        public void AliasesHoldWhenAnOptionGroupIsTouchedFirst()
        {
            // A fresh copy of the library, in which nothing has touched Options yet.
            var context = new FreshContext();
            // Loading the same file through this context gives a separate Assembly whose statics
            // have not run yet.
            var library = context.LoadFromAssemblyPath(typeof(Options).Assembly.Location);
            // FullName locates the matching type in the fresh copy; its types are not the test's
            // own types, so every later step uses reflection.
            var header = library.GetType(typeof(Options.Snapshot.Header).FullName);
            var server = header.GetField("Server").GetValue(null);
            var compatibility = library.GetType(typeof(Options.Snapshot.LoadExtra).FullName).GetField("CompatibilityServerName").GetValue(null);

            // LoadFromAssemblyName goes through FreshContext.Load, which puts OptionsStorage's
            // assembly in the same context as the Options copy.
            var storageType = context.LoadFromAssemblyName(typeof(OptionsStorage).Assembly.GetName()).GetType(typeof(OptionsStorage).FullName);
            // The platform value must be of the fresh copy's enum type, so Enum.ToObject converts
            // it.
            var platform = Enum.ToObject(storageType.Assembly.GetType(typeof(ProviderPlatforms).FullName), ProviderPlatforms.MSSQL);
            // Activator needs the group list as a real array of the fresh OptionGroupInfo type;
            // here that array is empty.
            var storage = Activator.CreateInstance(storageType, platform, false, Array.CreateInstance(storageType.Assembly.GetType(typeof(OptionGroupInfo).FullName), 0));
            // MakeGenericMethod(string) closes Set<T>; the option is written through its LoadExtra
            // name and read back below through Header.Server.
            storageType.GetMethod("Set").MakeGenericMethod(typeof(string)).Invoke(storage, new[] { compatibility, "srv" });
            Assert.Equal("srv", storageType.GetMethod("Get").MakeGenericMethod(typeof(string)).Invoke(storage, new[] { server }));
        }

        private sealed class FreshContext : AssemblyLoadContext
        {
            /// <summary>
            /// Returning null sends the request to the default context, so framework and xunit
            /// assemblies stay shared; only Quest* and Stubs get fresh copies.
            /// </summary>
            protected override Assembly Load(AssemblyName name)
            {
                // Each assembly is expected as <Name>.dll in the test output directory.
                var path = System.IO.Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
                return name.Name.StartsWith("Quest") || name.Name == "Stubs" ? LoadFromAssemblyPath(path) : null;
            }
        }

        [Fact]
        public void DataGroupsHoldSchemaAndDefine()
        {
            // Each DataGroups index constant finds the entry with the matching name.
            Assert.Equal("Schema", DataGroups.Dictionary[DataGroups.Indexes.Schema].Name);
            Assert.Equal("Define", DataGroups.Dictionary[DataGroups.Indexes.Define].Name);
        }
    }
}
