/*
 * Tests the MSSQL script action catalogue and the contents that actions carry: exec parameters,
 * bind, permission changes, ownership, session options, partition compression and small value
 * types. Most tests build a content, pass it through CopyAndRead or Helpers.RoundTrip, and compare
 * what comes back. Every serialization check therefore also covers Copy and confirms that reading
 * uses up exactly the bytes that were written. The Table and User paths are shared by all tests as
 * ready-made objects and principals.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Quest.Schema.Common.Interfaces.Actions;
using Quest.Schema.Common.Interfaces.Actions.Contents;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.MSSQL.Interfaces;
using Quest.Schema.MSSQL.Interfaces.Actions;
using Quest.Schema.MSSQL.Interfaces.Actions.ActionContents;
using Quest.Schema.MSSQL.Interfaces.Actions.ActionContents.ChangePermission;
using Quest.Schema.MSSQL.Interfaces.Actions.AlterAuthorization;
using Quest.Schema.MSSQL.Interfaces.Actions.ChangePermission;
using Quest.Schema.MSSQL.Interfaces.Actions.Overview;
using Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption;
using Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption.Values;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Schema.MSSQL.Interfaces.Utils.Classes;
using Quest.Shared.Decorators.Values;
using Xunit;
using static Tests.Helpers;
using PartitionPoint = Quest.Schema.MSSQL.Interfaces.Actions.PartitionCompression.PartitionPoint;
using PartitionRange = Quest.Schema.MSSQL.Interfaces.Actions.PartitionCompression.PartitionRange;
using RangePartition = Quest.Schema.MSSQL.Interfaces.Actions.PartitionCompression.Partition;

namespace Tests
{
    public class ActionTests
    {
        /// <summary>
        /// Two-level path: the dbo schema, then a regular table T. It is the target object for most
        /// contents below.
        /// </summary>
        private static readonly SearchLevels<string> Table = Path(("dbo", ObjType.Indexes.Schema), ("T", ObjType.Indexes.Table | ObjType.Sub.Table.Regular));
        /// <summary>
        /// Single-level path to a database principal mapped to a login. It serves as grantee,
        /// grantor, bind object and new owner.
        /// </summary>
        private static readonly SearchLevels<string> User = Path(("bob", ObjType.Indexes.DatabasePrincipal | ObjType.Sub.DatabasePrincipal.MappedLogin));

        /// <summary>Copies the content, writes the copy to binary and reads it into a new content.</summary>
        private static T CopyAndRead<T>(T content) where T : ActionContent, new()
        {
            // The copy is serialized rather than the original, so a Copy that drops a field fails
            // the comparisons in the caller.
            var stream = new MemoryStream();
            ((T)content.Copy()).Serialize(new BinaryWriter(stream));
            // Rewinds the stream; without this the reader would start at the end and read nothing.
            stream.Position = 0;
            var read = new T();
            // Reads into a fresh instance made through the new() constraint, so no state can leak
            // from the written object.
            read.Deserialize(new BinaryReader(stream));
            // Position equal to Length proves Deserialize consumed every byte Serialize wrote. A
            // field that is written but not read back fails here, even if the asserted fields
            // match.
            Assert.Equal(stream.Length, stream.Position);
            return read;
        }

        [Fact]
        public void ActionCatalogueHoldsTheMSSQLActions()
        {
            // Dictionary is keyed by short ids 1 to 7 in this order. Names mix SQL keywords and
            // display text exactly as stored.
            Assert.Equal(new[] { "EXEC", "Change permission", "BIND", "SetSessionOption", "Recompile", "AlterAuthorization", "USE" },
                Enumerable.Range(1, 7).Select(i => ScriptActions.Dictionary[(short)i].Name));
            Assert.Equal(ActionConfiguration.StoreAsGlobal, ScriptActions.Infos.SetSessionOption.Configuration);
            Assert.Equal(typeof(DDLActionContent), ScriptActions.Infos.Use.ContentType);
            // The record type list holds the seven action ids plus 201 to 207 and 210. It is
            // sorted first so the assertion does not depend on list order.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 201, 202, 203, 204, 205, 206, 207, 210 }, ActionRecordTypes.List.OrderBy(i => i));
        }

        [Fact]
        public void ExecParametersAreNormalisedAndReadBack()
        {
            // Type is never set here, yet it reads back as Module at the Type assertion.
            var exec = new ExecActionContent { ModuleName = Table, ReturnStatusParameter = "@rc", Recompile = true };
            // Neither the "@" prefix nor upper case is given. The lookup by "@id" and the value
            // "DEFAULT" further down show that both are normalised.
            exec.GetParametersEdit().AddParameter("id", "default");
            exec.GetParametersEdit().AddParameter("@out", "@x", true);
            // An empty value is rejected with ArgumentNullException, not ArgumentException.
            Assert.Throws<ArgumentNullException>(() => exec.GetParametersEdit().AddParameter("p", ""));

            var read = CopyAndRead(exec);
            Assert.Equal(ExecActionTypes.Module, read.Type);
            Assert.Equal(Table, read.ModuleName);
            Assert.True(read.TryGetParameter("@id", out var id));
            Assert.Equal("DEFAULT", id.Value);
            // Parameters keep the order they were added in, so index 1 is the "@out" parameter
            // with its output flag.
            Assert.True(read.Parameters[1].IsOutput);

            var overview = new ExecActionOverviewContent(read.Parameters, read.ReturnStatusParameter, read.Recompile);
            Assert.Equal(2, overview.Parameters.Count);
            // A null parameter list yields an empty collection rather than a null one.
            Assert.Empty(new ExecActionOverviewContent(null, null, false).Parameters);
        }

        [Fact]
        public void ContentsCopyAndReadBackEqual()
        {
            // A tuple compares all four bind fields in one assertion, including Unbind and
            // FutureOnly surviving the round trip.
            var bind = CopyAndRead(new BindActionContent { Object = Table, BindObject = User, BindType = BindTypes.Unbind, FutureOnly = true });
            Assert.Equal((Table, User, BindTypes.Unbind, true), (bind.Object, bind.BindObject, bind.BindType, bind.FutureOnly));

            var grant = new ChangePermissionActionContent { Obj = Table, Class = ObjectClasses.OBJECT, Grantor = User };
            var select = new Permission(PermissionTypes.SELECT);
            // Column entries are single-level paths with the Column type code. The read check
            // looks at the last level's name.
            select.SetColumns(new List<SearchLevels<string>> { Path(("c", ObjType.Indexes.Column)) });
            grant.SetPermissions(new List<Permission> { select, new Permission(PermissionTypes.INSERT) });
            grant.SetGrantees(new List<SearchLevels<string>> { User });
            grant.SetFlags(PermissionFlags.Cascade);
            var readGrant = CopyAndRead(grant);
            Assert.Equal(new[] { PermissionTypes.SELECT, PermissionTypes.INSERT }, readGrant.Permissions.Select(p => p.Type));
            Assert.Equal("c", readGrant.Permissions[0].Columns.Single().LastLevel.Index);
            // Two permissions were set, and IsMultiPermissions reads back true. Cascade comes from
            // the flags set through SetFlags.
            Assert.Equal((ObjectClasses.OBJECT, User, true, true), (readGrant.Class, readGrant.Grantees.Single(), readGrant.Cascade, readGrant.IsMultiPermissions));

            var owner = new AlterAuthorizationActionContent { Obj = Table };
            // The principal is set through ActionEditHelper, not a property. Class is left unset.
            ActionEditHelper.SetAuthorizationPrincipal(owner, User);
            var readOwner = CopyAndRead(owner);
            Assert.Equal(User, readOwner.Principal);
            // Class was never assigned, yet it reads back as OBJECT_OR_COLUMN for a table object.
            Assert.Equal(ObjectClasses.OBJECT_OR_COLUMN, readOwner.Class);
            Assert.Equal(User, new AlterAuthorizationActionOverviewContent(readOwner).Principal);

            var drop = new DropGroupActionContent();
            // TypeIndex is also set only through ActionEditHelper.
            ActionEditHelper.SetTypeIndex(drop, ObjType.Indexes.Table);
            Assert.Equal(ObjType.Indexes.Table, CopyAndRead(drop).TypeIndex);
        }

        [Fact]
        public void ChangePermissionOverviewNeedsPermissionsAndGrantees()
        {
            // A permission with null columns; the next asserts show null columns come out as empty
            // lists.
            var permissions = new List<PermissionOverview> { new PermissionOverview(PermissionTypes.SELECT, null) };
            var overview = new ChangePermissionActionOverviewContent(ObjectClasses.SCHEMA, permissions, new List<SearchLevels<string>> { User }, null, null);
            Assert.Empty(overview.Columns);
            Assert.Empty(overview.Permissions[0].Columns);
            // An empty permission list throws ArgumentException, while a null grantee list throws
            // ArgumentNullException.
            Assert.Throws<ArgumentException>(() => new ChangePermissionActionOverviewContent(ObjectClasses.SCHEMA, new List<PermissionOverview>(), new List<SearchLevels<string>> { User }, null, null));
            Assert.Throws<ArgumentNullException>(() => new ChangePermissionActionOverviewContent(ObjectClasses.SCHEMA, permissions, null, null, null));
        }

        [Fact]
        public void SessionOptionsCheckTheirValueTypes()
        {
            var nocount = SessionOptions.Infos.NoCount;
            // Infos and Dictionary return the same instance for an index, so reference comparisons
            // of options are valid.
            Assert.Same(nocount, SessionOptions.Dictionary[SessionOptions.Indexes.NoCount]);
            var on = nocount.GenerateValue(true);
            // CheckValueType accepts either a generated value or another option info. A bool value
            // and XactAbort pass for NoCount; a LockTimeout value and TextSize do not.
            Assert.True(nocount.CheckValueType(on));
            Assert.False(nocount.CheckValueType(SessionOptions.Infos.LockTimeout.GenerateValue(5)));
            Assert.True(nocount.CheckValueType(SessionOptions.Infos.XactAbort));
            Assert.False(nocount.CheckValueType(SessionOptions.Infos.TextSize));

            var set = new SetSessionOptionActionContent();
            ActionEditHelper.AddOption(set, nocount);
            ActionEditHelper.AddOption(set, SessionOptions.Infos.XactAbort);
            // One value is set for the content and applies to both options added above.
            ActionEditHelper.SetValue(set, on);
            var read = CopyAndRead(set);
            // Options read back in insertion order, compared by instance.
            Assert.Equal(new[] { nocount, SessionOptions.Infos.XactAbort }, read.Options);
            Assert.Equal(true, read.Value.Value);
            Assert.Equal(true, new SetSessionOptionActionOverviewContent(read).Value.Value);
            // Generating a value for a bool option from an int throws InvalidCastException rather
            // than converting.
            Assert.Throws<InvalidCastException>(() => nocount.GenerateValue(1));
        }

        [Fact]
        public void PartitionCompressionScriptsAndReadsBack()
        {
            var compression = new PartitionCompression();
            // Row covers partition 1 and the range 3 to 5; Page covers partition 2.
            compression.Add(DataCompressions.Row, new List<RangePartition> { new PartitionPoint(1), new PartitionRange(3, 5) });
            compression.Add(DataCompressions.Page, new List<RangePartition> { new PartitionPoint(2) });
            // Format: each compression name with its partitions in parentheses, comma separated,
            // ranges written "a TO b", and groups joined by ";" in insertion order.
            Assert.Equal("ROW(1, 3 TO 5);PAGE(2)", compression.ToString());
            Assert.Equal("ROW(1, 3 TO 5);PAGE(2)", RoundTrip(compression).ToString());
            // With only AllCompression set, just the compression name is written, without
            // parentheses.
            Assert.Equal("PAGE", RoundTrip(new PartitionCompression { AllCompression = DataCompressions.Page }).ToString());
            // Adding Row again with an empty partition list throws ArgumentException.
            Assert.Throws<ArgumentException>(() => compression.Add(DataCompressions.Row, new List<RangePartition>()));
        }

        [Fact]
        public void ParameterPermissionAndValueWithObjectReadBack()
        {
            // The default formatter comes from Formatters. Name "p" comes back as "@p" and
            // "Default" as "DEFAULT".
            var parameter = RoundTrip(new ExecActionParameter("p", "Default", true));
            Assert.Equal(("@p", "DEFAULT", true), (parameter.Name, parameter.Value, parameter.IsOutput));
            var permission = new Permission(PermissionTypes.UPDATE);
            permission.SetColumns(new List<SearchLevels<string>> { Path(("c", ObjType.Indexes.Column)) });
            var readPermission = RoundTrip(permission);
            Assert.Equal(PermissionTypes.UPDATE, readPermission.Type);
            // Column lists are compared whole, so order and every level must survive.
            Assert.Equal(permission.Columns, readPermission.Columns);
            // ValueWithObject pairs an object path with a value, and both must read back.
            var identity = RoundTrip(new ValueWithObject<bool>(Table, true));
            Assert.Equal((Table, true), (identity.Obj, identity.Value));
        }
    }
}
