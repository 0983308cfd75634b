/*
 * Names a table by its search levels plus an optional column, and serializes itself through a
 * nested formatter whose compatibility version is 1.
 */
using System.IO;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Sharding
{
    [SerializableFormatter(typeof(TableSharding.Formatter))]
    public sealed class TableSharding
    {
        /// <summary>
        /// Column defaults to null when no column is given; Table can only be set here, while
        /// Column can be reassigned later.
        /// </summary>
        public TableSharding(SearchLevels<string> table, string column = null)
        {
            Table = table;
            Column = column;
        }

        private TableSharding(TableSharding original)
        {
            Table = original.Table;
            Column = original.Column;
        }

        public SearchLevels<string> Table { get; private set; }

        public string Column { get; set; }

        /// <summary>
        /// Makes a shallow copy: the clone shares the same SearchLevels instance but has its own
        /// Column, so reassigning Column on one does not change the other.
        /// </summary>
        public TableSharding Clone()
        {
            return new TableSharding(this);
        }

        public override string ToString()
        {
            // string.Format renders a null Column as empty text, so the result then ends with
            // "Col: ".
            return string.Format("{0}, Col: {1}", Table, Column);
        }

        #region Nested Types

        private sealed class Formatter : CompatibilityByteClassFormatter<TableSharding>
        {
            protected override void ProtectedSerializeTo(TableSharding value, BinaryWriter writer)
            {
                m_levelsFormatter.SerializeTo(value.Table, writer);
                m_stringFormatter.SerializeTo(value.Column, writer);
            }

            /// <summary>
            /// Reads the table and then the column, the same order in which ProtectedSerializeTo
            /// writes them; the compatibility byte passed in is not used here.
            /// </summary>
            protected override TableSharding ProtectedDeserializeFrom(byte compatibility, BinaryReader reader)
            {
                return new TableSharding(
                    m_levelsFormatter.DeserializeFrom(reader),
                    m_stringFormatter.DeserializeFrom(reader));
            }

            protected override byte GetCompatibilityVersion(TableSharding value)
            {
                return 1;
            }

            private readonly Formatter<SearchLevels<string>> m_levelsFormatter =
                Formatters.GetFormatter<SearchLevels<string>>();

            private readonly Formatter<string> m_stringFormatter = Formatters.GetFormatter<string>();
        }
        #endregion
    }
}
