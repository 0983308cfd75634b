/*
 * Describes how a table may be sharded: a default setting, the columns accepted for it, and
 * whether it starts checked. All three are set once in the constructor.
 */
using Quest.Shared.Utils;
using System.Collections.Generic;

namespace Quest.Schema.MSSQL.Interfaces.Sharding
{
    public sealed class TableShardingDescriptor
    {

        public TableShardingDescriptor(TableSharding dflt, List<string> acceptedColumns, bool checkedByDefault = false)
        {
            CheckedByDefault = checkedByDefault;
            Default = dflt;
            // The caller's list is stored by reference, so the private setter does not stop
            // changes to its contents.
            AcceptedColumns = acceptedColumns;
        }

        public bool CheckedByDefault
        {
            get;
            private set;
        }

        public TableSharding Default
        {
            get;
            private set;
        }

        public List<string> AcceptedColumns
        {
            get;
            private set;
        }


        public override string ToString()
        {
            return string.Format("{0}, Columns: {1}", this.Default, StringHelper.CombineWithDelimiter(", ", AcceptedColumns));
        }
    }
}
