/*
 * Pairs a permission type with the column search levels it covers. Both are fixed at construction,
 * and Columns falls back to the shared NullList instance when no list was given.
 */
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Shared.Collections;
using System.Collections.Generic;

namespace Quest.Schema.MSSQL.Interfaces.Actions.ChangePermission
{
    public sealed class PermissionOverview
    {
        private readonly PermissionTypes m_type;
        private readonly IList<SearchLevels<string>> m_columns;

        public PermissionOverview(PermissionTypes type, List<SearchLevels<string>> columns)
        {
            m_type = type;
            // The caller's list is kept by reference, not copied.
            m_columns = columns;
        }

        public PermissionTypes Type { get { return m_type; } }

        public IList<SearchLevels<string>> Columns { get { return m_columns ?? NullList<SearchLevels<string>>.Instance; } }
    }
}
