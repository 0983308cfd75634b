/*
 * Holds one permission entry for a change-permission action: a permission type fixed at
 * construction plus a list of SearchLevels<string> column entries. SetColumns replaces the whole
 * column list. The nested Formatter writes the type and then the columns, reads them back in that
 * same order, and tags each record with compatibility version 1.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Quest.Schema.Common.Interfaces.Tree.Search;
using IListPermission = System.Collections.Generic.IList<Quest.Schema.Common.Interfaces.Tree.Search.SearchLevels<string>>;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Shared.Collections;
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Actions.ActionContents.ChangePermission
{
  [SerializableFormatter(typeof(Formatter))]
  public sealed class Permission
  {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    readonly PermissionTypes m_type;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    IListPermission m_columns = NullList<SearchLevels<string>>.Instance;

    public Permission(PermissionTypes type) { m_type = type; }

    public PermissionTypes Type
    {
      [System.Diagnostics.DebuggerStepThrough]
      get { return m_type; }
    }

    public IListPermission Columns
    {
      [System.Diagnostics.DebuggerStepThrough]
      get { return m_columns; }
    }

    public void SetColumns(List<SearchLevels<string>> columns)
    {
      // Null and empty input both reset to the shared NullList instance, so callers see the same
      // empty value either way.
      if (ReferenceEquals(columns, null) || columns.Count == 0)
        m_columns = NullList<SearchLevels<string>>.Instance;
      else
      {
        // Trims the caller's list capacity and then wraps it read-only. AsReadOnly returns a view,
        // so later changes the caller makes to this same list still show through Columns.
        columns.TrimExcess();
        this.m_columns = columns.AsReadOnly();
      }
    }

    sealed class Formatter: CompatibilityByteClassFormatter<Permission>
    {
      readonly Formatter<PermissionTypes> m_typeFormatter = Formatters.GetFormatter<PermissionTypes>();
      readonly Formatter<List<SearchLevels<string>>> m_slListFormatter = Formatters.GetFormatter<List<SearchLevels<string>>>();

      protected override void ProtectedSerializeTo(Permission value, BinaryWriter writer)
      {
        m_typeFormatter.SerializeTo(value.m_type, writer);
        // ToList copies the current columns into a List because the list formatter takes
        // List<SearchLevels<string>>, and m_columns may be the NullList or a read-only wrapper.
        m_slListFormatter.SerializeTo(value.m_columns.ToList(), writer);
      }

      protected override Permission ProtectedDeserializeFrom(byte compatibility, BinaryReader reader)
      {
        PermissionTypes type = m_typeFormatter.DeserializeFrom(reader);
        List<SearchLevels<string>> columns = m_slListFormatter.DeserializeFrom(reader);
        // The compatibility byte is not consulted. The deserialized list is stored as returned,
        // without the null/empty handling or read-only wrap that SetColumns applies.
        return new Permission(type) { m_columns = columns };
      }

      protected override byte GetCompatibilityVersion(Permission value) { return 1; }
    }
  }
}
