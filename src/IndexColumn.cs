/*
 * Describes one index column as a column reference plus a sort direction, with a text form and a
 * binary serializer. ScriptColumn and ToString both read Column, which ToString treats either as a
 * SearchLevels<string> path or as a SearchLink. The nested Formatter, attached through
 * SerializableFormatter, writes and reads the two properties in a fixed order under compatibility
 * byte 1.
 */
using System;
using System.IO;

using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Shared.MSSQL.Helper;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces
{
	[Serializable]
	[SerializableFormatter(typeof(Formatter))]
	public sealed class IndexColumn
	{
		#region Public Properties

		public SearchLevels Column
		{
			get;
			set;
		}

		/// <summary>
		/// Unlike ToString, this handles only a SearchLevels&lt;string&gt; Column; any other Column
		/// makes the cast throw. The Index of the last level is what is passed to
		/// SQLServerHelper.BrackedName.GetName.
		/// </summary>
		public string ScriptColumn
		{
			get
			{
				return SQLServerHelper.BrackedName.GetName(((SearchLevels<string>)Column).LastLevel.Index);
			}
		}

		public SortDirectionTypes SortDirection
		{
			get;
			set;
		}

		#endregion Public Properties

		public override string ToString()
		{
			// A path column yields its last level's Index. Any other Column is cast to SearchLink,
			// and its LinkId is formatted with the invariant culture so the text does not vary
			// with locale.
			var column = Column as SearchLevels<string>;
			var columnName = column != null
				? column.LastLevel.Index
				: ((SearchLink)Column).Link.LinkId.ToString(System.Globalization.CultureInfo.InvariantCulture);

			// Example: a last-level Index of "Name" with Descending gives "Name DESC". Any other
			// direction returns the name unchanged.
			if (SortDirection == SortDirectionTypes.Descending)
			{
				columnName += " DESC";
			}

			return columnName;
		}

		#region Nested Types

		private sealed class Formatter : CompatibilityByteClassFormatter < IndexColumn >
		{
			#region Instance Fields

			private readonly Formatter<SearchLevels> m_levelsFormatter = Formatters.GetFormatter<SearchLevels>();
			private readonly Formatter<SortDirectionTypes> m_sortDirectionFormatter = Formatters.GetFormatter<SortDirectionTypes>();

			#endregion Instance Fields

			#region Constructors

			public Formatter()
			{
			}

			#endregion Constructors

			#region Overriden Methods

			/// <summary>
			/// The write order must match ProtectedDeserializeFrom: Column first, then
			/// SortDirection.
			/// </summary>
			protected override void ProtectedSerializeTo(IndexColumn value, BinaryWriter writer)
			{
				m_levelsFormatter.SerializeTo(value.Column, writer);
				m_sortDirectionFormatter.SerializeTo(value.SortDirection, writer);
			}

			protected override IndexColumn ProtectedDeserializeFrom(byte compatibility, BinaryReader reader)
			{
				return new IndexColumn
				{
					Column = m_levelsFormatter.DeserializeFrom(reader),
					SortDirection = m_sortDirectionFormatter.DeserializeFrom(reader),
				};
			}

			/// <summary>
			/// Every value is written with compatibility 1, and ProtectedDeserializeFrom ignores
			/// the byte it receives.
			/// </summary>
			protected override byte GetCompatibilityVersion(IndexColumn value)
			{
				return 1;
			}

			#endregion Overriden Methods
		}

		#endregion Nested Types
	}
}
