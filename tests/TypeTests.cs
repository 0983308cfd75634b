/*
 * Tests MSSQL type codes and the tables built on them. Raw names come from OR-ed base, subtype,
 * define and language bits, and tree level names are looked up by number. Other tests cover
 * NameMSSQL path naming, search object types with their parents and version conditions, and object
 * class descriptors. The tree view templates and filters shipped with the library are checked, as
 * are MaxMinTypeHelper limits for each native type, precision and scale.
 */
using System.IO;
using System.Linq;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.Common.Interfaces.Searching;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.Common.Interfaces.Viewer;
using Quest.Schema.MSSQL.Interfaces;
using Quest.Schema.MSSQL.Interfaces.Searching;
using Quest.Schema.MSSQL.Interfaces.TreeView;
using Quest.Schema.MSSQL.Interfaces.Utils;
using Quest.Schema.MSSQL.Interfaces.Utils.Classes;
using Quest.Shared.MSSQL.Types;
using Xunit;
using static Tests.Helpers;
using MSSQLDivisors = Quest.Schema.MSSQL.Interfaces.Divisors.Divisors;

namespace Tests
{
    public class TypeTests
    {
        [Fact]
        public void TypeCatalogueFindsTypesAndNamesCodes()
        {
            Assert.Equal("Table", ObjType.Infos.Dictionary[ObjType.Indexes.Table].Name);
            Assert.True(ObjType.Infos.Dictionary[ObjType.Indexes.Login].IsGroup);
            // The raw name joins each part's name with underscores; code 0 gives "None", and a
            // code with no base type starts with an underscore.
            Assert.Equal("Function_Scalar_SQL", ObjType.Infos.GetRawName(ObjType.Indexes.Function | ObjType.Sub.Function.Scalar | ObjType.Lang.SQL));
            Assert.Equal("None", ObjType.Infos.GetRawName(0));
            Assert.Equal("_User_CLR", ObjType.Infos.GetRawName(ObjType.Define.User | ObjType.Lang.CLR));
            Assert.True(ObjType.Lang.IsCLR(ObjType.Indexes.Procedure | ObjType.Lang.CLR));
            Assert.False(ObjType.Define.IsSystem(ObjType.Indexes.Procedure | ObjType.Define.User));
            Assert.Equal("Sparse", ObjType.Sub.Column.GetName(ObjType.Indexes.Column | ObjType.Sub.Column.Sparse));
        }

        [Fact]
        public void LevelsAndGroupsResolveByIndex()
        {
            // The Database level resolves to the name "ServerObject", and an unknown level such as
            // 99 gives null.
            Assert.Equal("Server", Levels.LevelNameResolver(Levels.Server));
            Assert.Equal("ServerObject", Levels.LevelNameResolver(Levels.Database));
            Assert.Null(Levels.LevelNameResolver(99));
            Assert.Equal("Columns", ObjTreeGroups.Dictionary[ObjTreeGroups.Indexes.Columns].Name);
        }

        [Fact]
        public void NameMSSQLBuildsNamesByKind()
        {
            var table = Path(("dbo", ObjType.Indexes.Schema), ("T", ObjType.Indexes.Table));
            // The bracketed form brackets each level and joins them with dots; GetByCount(…, 1)
            // keeps only the last level.
            Assert.Equal("[dbo].[T]", NameMSSQL.InstanceNameBracked.Get(table));
            Assert.Equal("dbo.T", NameMSSQL.Instance.Get(table));
            Assert.Equal("[T]", NameMSSQL.InstanceNameBracked.GetByCount(table, 1));

            var numbered = Path(("dbo", ObjType.Indexes.Schema), ("P", ObjType.Indexes.Procedure), ("2", ObjType.Indexes.NumberedProcedure));
            // A numbered procedure is written as its procedure name followed by ";" and the
            // number.
            Assert.Equal("[dbo].[P];2", NameMSSQL.InstanceNameBracked.Get(numbered));
            Assert.Equal("dbo.P;2", NameMSSQL.Instance.Get(numbered));

            var parameter = Path(("dbo", ObjType.Indexes.Schema), ("P", ObjType.Indexes.Procedure), ("@x", ObjType.Indexes.Parameter));
            // A parameter name is neither bracketed nor prefixed with its procedure.
            Assert.Equal("@x", NameMSSQL.InstanceNameBracked.Get(parameter));

            var column = Path(("dbo", ObjType.Indexes.Schema), ("T", ObjType.Indexes.Table), ("a]b", ObjType.Indexes.Column | ObjType.Sub.Column.Regular));
            // Only the bracketed form escapes: a]b becomes [a]]b], and the plain form leaves it as
            // is.
            Assert.Equal("[a]]b]", NameMSSQL.InstanceNameBracked.Get(column));
            Assert.Equal("a]b", NameMSSQL.Instance.Get(column));
        }

        [Fact]
        public void SearchTypesCarryParentsAndConditions()
        {
            var types = SearchObjectTypes.Instance.FilterTypes;
            // Column parents are listed in this order: Table, then View.
            Assert.Equal(new[] { SearchObjType.Table, SearchObjType.View }, types[SearchObjType.Column].Parents);
            Assert.Equal(3, types[SearchObjType.Trigger].Parents.Count);
            Assert.Same(MSSQLDivisors.Conditions.ExceptAzure.More8, types[SearchObjType.Login].Condition);
            // The condition is cast to its concrete type so IsTrue can be called: 11.0.2100
            // passes, while 10.50.1600 fails.
            var sequence = (Condition<TwoPartDivisor<IntervalDivisor<System.Version>, ArrayDivisor<ServerEngineEditions>>>)types[SearchObjType.Sequence].Condition;
            Assert.True(sequence.IsTrue(MSSQLDivisors.GetDivisor(new System.Version("11.0.2100"), ServerEngineEditions.Enterprise)));
            Assert.False(sequence.IsTrue(MSSQLDivisors.GetDivisor(new System.Version("10.50.1600"), ServerEngineEditions.Enterprise)));
            Assert.True(SearchObjectTypes.Instance.StandardSet.Contains(SearchObjType.Column, SearchObjType.View));
            Assert.False(SearchObjectTypes.Instance.StandardSet.Contains(SearchObjType.ExtendedProcedure, SearchObjType.None));
        }

        [Fact]
        public void ObjectClassDescriptorsByClassAndByTypeCode()
        {
            Assert.Same(ObjType.Infos.Object, ObjectClassHelper.GetDescriptor(ObjectClasses.OBJECT).TypeInfo);
            // A regular table maps to the OBJECT_OR_COLUMN class.
            Assert.Equal(ObjectClasses.OBJECT_OR_COLUMN, ObjectClassHelper.GetDescriptor(ObjType.Indexes.Table | ObjType.Sub.Table.Regular).Class);
            var principal = ObjectClassHelper.GetDescriptor(ObjType.Indexes.DatabasePrincipal | ObjType.Sub.DatabasePrincipal.Role);
            Assert.Equal(ObjectClasses.DATABASE_PRINCIPAL, principal.Class);
            // A role principal code resolves to the Role index, and its tree starts at level 4.
            Assert.Equal(ObjType.Indexes.Role, principal.ResolveTypeIndex(ObjType.Indexes.DatabasePrincipal | ObjType.Sub.DatabasePrincipal.Role));
            Assert.Equal(4, principal.BeginTreeLevel);
            // A column has no class descriptor, so the lookup returns null, while a class value
            // missing from the table throws KeyNotFoundException.
            Assert.Null(ObjectClassHelper.GetDescriptor(ObjType.Indexes.Column));
            Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => ObjectClassHelper.GetDescriptor((ObjectClasses)30));
        }

        [Fact]
        public void TreeViewTemplatesAndFiltersComeFromTheLibrary()
        {
            var templates = DefaultTreeViewTemplatesMSSQL.Templates;
            Assert.Contains("Single/default", templates.Model.Text);
            Assert.Contains("SinglePair/default", templates.PairModel.Text);
            Assert.Contains("depends", templates.Depends.Text);
            // The McKoi extractor offers one file, default.tvtx, read here as a stream.
            var extractor = templates.GetPublicExtractor(ModelViewerType.McKoi);
            Assert.Equal(new[] { "default.tvtx" }, extractor.Names.ToArray());
            using (var reader = new StreamReader(extractor.GetStream("default.tvtx")))
                Assert.Contains("SinglePair/default", reader.ReadToEnd());

            // The Define filter starts with these two values selected, and the Schemas filter
            // starts with none.
            Assert.Equal(new[] { 0x100, 0x200 }, TreeViewFiltersMSSQL.Instance.DefineFilter.DefaultValues);
            Assert.Empty(TreeViewFiltersMSSQL.Instance.SchemasFilter.DefaultValues);
        }

        [Fact]
        public void MaxMinTypeHelperKnowsExactLimits()
        {
            // Arguments are the value, the native type, the precision and the scale.
            Assert.True(MaxMinTypeHelper.IsMaxValue(int.MaxValue, NativeTypes.@int, 10, 0));
            Assert.True(MaxMinTypeHelper.IsMinValue((short)-32768, NativeTypes.smallint, 5, 0));
            Assert.False(MaxMinTypeHelper.IsMaxValue(255, NativeTypes.tinyint, 3, 0));
            // For numeric the limit is all nines of the given precision: precision 5 gives 99999,
            // and precision 16 gives -9999999999999999 as the minimum, so 10^16 is not the
            // maximum.
            Assert.True(MaxMinTypeHelper.IsMaxValue(99999m, NativeTypes.numeric, 5, 0));
            Assert.True(MaxMinTypeHelper.IsMaxValue(9999999999999999999999999999m, NativeTypes.decimalnotation, 28, 0));
            Assert.True(MaxMinTypeHelper.IsMinValue(-9999999999999999m, NativeTypes.numeric, 16, 0));
            Assert.False(MaxMinTypeHelper.IsMaxValue(10000000000000000m, NativeTypes.numeric, 16, 0));
            // At precision 38 the limit is beyond decimal's range, so even decimal.MaxValue and
            // decimal.MinValue do not reach it.
            Assert.False(MaxMinTypeHelper.IsMaxValue(decimal.MaxValue, NativeTypes.numeric, 38, 0));
            Assert.False(MaxMinTypeHelper.IsMinValue(decimal.MinValue, NativeTypes.numeric, 38, 0));
            // A non-zero scale, here 2, throws ApplicationException.
            Assert.Throws<System.ApplicationException>(() => MaxMinTypeHelper.IsMaxValue(1m, NativeTypes.numeric, 5, 2));
        }
    }
}
