using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Shared.Serialization;
using Quest.Shared.Utils;

namespace Quest.Schema.MSSQL.Interfaces.Actions
{
	/// <summary>
	/// Partition compression.
	/// </summary>
	[SerializableFormatter(typeof(Formatter))]
	public sealed class PartitionCompression
	{
		/// <summary>
		/// Used only when the collection list is empty.
		/// </summary>
		private DataCompressions m_allCompression;
		private readonly List<PartitionCompressionCollection> m_partitionCollections;

		/// <summary>
		/// Constructor.
		/// </summary>
		public PartitionCompression()
		{
			m_partitionCollections = new List<PartitionCompressionCollection>();
		}

		/// <summary>
		/// Constructor. Serializer only!
		/// </summary>
		/// <param name="allCompression">All compression.</param>
		/// <param name="partitionCollections">Partition collections.</param>
		private PartitionCompression(DataCompressions allCompression, List<PartitionCompressionCollection> partitionCollections)
		{
			m_allCompression = allCompression;
			// The list from the deserializer is used directly, not copied.
			m_partitionCollections = partitionCollections;
		}

		/// <summary>
		/// Gets value indicating whether current instance is for all partitions or not.
		/// </summary>
		public bool IsAllPartitions
		{
			[DebuggerStepThrough]
			get { return m_partitionCollections.Count == 0; }
		}

		/// <summary>
		/// Gets or sets all compression.
		/// </summary>
		public DataCompressions AllCompression
		{
			[DebuggerStepThrough]
			get { return m_allCompression; }
			[DebuggerStepThrough]
			set { m_allCompression = value; }
		}

		/// <summary>
		/// Gets partition collections.
		/// </summary>
		public List<PartitionCompressionCollection> PartitionCollections
		{
			[DebuggerStepThrough]
			get { return m_partitionCollections; }
		}

		/// <summary>
		/// Adds partition compression.
		/// </summary>
		/// <param name="compression">Compression.</param>
		/// <param name="partitions">Partitions. Not null.</param>
		public void Add(DataCompressions compression, List<Partition> partitions)
		{
			// The partitions are copied, so later changes to the caller's list do not affect this
			// instance. A null or empty list throws in the collection constructor.
			m_partitionCollections.Add(new PartitionCompressionCollection(compression, new List<Partition>(partitions)));
		}

		/// <summary>
		/// String serialization.
		/// </summary>
		public override string ToString()
		{
			// Example: "PAGE" for all partitions, or groups joined with ";" such as "ROW(1, 3 TO
			// 5);PAGE(2)".
			return IsAllPartitions ? m_allCompression.ToString().ToUpperInvariant() : StringHelper.CombineWithDelimiter(";", m_partitionCollections);
		}

		#region Serializer

		/// <summary>
		/// Serializer. 
		/// </summary>
		private sealed class Formatter : CompatibilityByteClassFormatter<PartitionCompression>
		{
			private readonly Formatter<DataCompressions> m_compressionFormatter = Formatters.GetFormatter<DataCompressions>();
			private readonly Formatter<List<PartitionCompressionCollection>> m_partitionsFormatter = Formatters.GetFormatter<List<PartitionCompressionCollection>>();

			/// <summary>
			/// Serializes <paramref name="value" /> to <paramref name="writer" />.
			/// </summary>
			/// <param name="value">Instance.</param>
			/// <param name="writer">Writer.</param>
			protected override void ProtectedSerializeTo(PartitionCompression value, BinaryWriter writer)
			{
				// Field order is the binary layout: compression first, then collections.
				// Deserialization must read in the same order.
				m_compressionFormatter.SerializeTo(value.m_allCompression, writer);
				m_partitionsFormatter.SerializeTo(value.m_partitionCollections, writer);
			}

			/// <summary>
			/// Deserializes instance of <see cref="PartitionCompression" /> from <paramref name="reader" />.
			/// </summary>
			/// <param name="compatibility">Compatibility.</param>
			/// <param name="reader">Reader.</param>
			/// <returns>Instance of <see cref="PartitionCompression" />.</returns>
			protected override PartitionCompression ProtectedDeserializeFrom(byte compatibility, BinaryReader reader)
			{
				DataCompressions allCompression = m_compressionFormatter.DeserializeFrom(reader);
				var partitionCollections = m_partitionsFormatter.DeserializeFrom(reader);
				return new PartitionCompression(allCompression, partitionCollections);
			}

			/// <summary>
			/// Gets version for <paramref name="value" />.
			/// </summary>
			/// <param name="value">Instance.</param>
			/// <returns>Version for <paramref name="value" />.</returns>
			protected override byte GetCompatibilityVersion(PartitionCompression value)
			{
				return 1;
			}
		}

		#endregion

		/// <summary>
		/// Partition compression collection.
		/// </summary>
		[SerializableFormatter(typeof(Formatter))]
		public sealed class PartitionCompressionCollection
		{
			/// <summary>
			/// Compression operation.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private readonly DataCompressions m_compression;

			/// <summary>
			/// Partitions.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private readonly List<Partition> m_partitions;

			public PartitionCompressionCollection(DataCompressions compression, List<Partition> partitions)
			{
				if (ReferenceEquals(partitions, null)) { throw new ArgumentNullException("partitions"); }
				// An empty group cannot be created, and this check also runs when data is loaded.
				if (partitions.Count == 0) { throw new ArgumentException("Partitions collection is empty", "partitions"); }

				m_compression = compression;
				m_partitions = partitions;
			}

			/// <summary>
			/// Gets compression operation.
			/// </summary>
			public DataCompressions Compression
			{
				[DebuggerStepThrough]
				get { return m_compression; }
			}

			/// <summary>
			/// Gets partitions.
			/// </summary>
			public List<Partition> Partitions
			{
				[DebuggerStepThrough]
				get { return m_partitions; }
			}

			/// <summary>
			/// Partitions joined with ", ", for example "1, 3 TO 5".
			/// </summary>
			public string ScriptValue
			{
				get { return StringHelper.CombineWithDelimiter(", ", m_partitions); }
			}


			public override string ToString()
			{
				return string.Format("{0}({1})", m_compression.ToString().ToUpperInvariant(), ScriptValue);
			}

			#region Serializer

			/// <summary>
			/// Serializer. 
			/// </summary>
            private sealed class Formatter : CompatibilityByteClassFormatter<PartitionCompressionCollection>
			{
				private readonly Formatter<DataCompressions> m_compressionFormatter = Formatters.GetFormatter<DataCompressions>();
				private readonly Formatter<List<Partition>> m_partitionsFormatter = Formatters.GetFormatter<List<Partition>>();

				/// <summary>
				/// Serializes <paramref name="value" /> to <paramref name="writer" />.
				/// </summary>
				/// <param name="value">Instance.</param>
				/// <param name="writer">Writer.</param>
				protected override void ProtectedSerializeTo(PartitionCompressionCollection value, BinaryWriter writer)
				{
					m_compressionFormatter.SerializeTo(value.m_compression, writer);
					m_partitionsFormatter.SerializeTo(value.m_partitions, writer);
				}

				/// <summary>
				/// Deserializes instance of <see cref="PartitionCompressionCollection" /> from <paramref name="reader" />.
				/// </summary>
				/// <param name="compatibility">Compatibility.</param>
				/// <param name="reader">Reader.</param>
				/// <returns>Instance of <see cref="PartitionCompressionCollection" />.</returns>
				protected override PartitionCompressionCollection ProtectedDeserializeFrom(byte compatibility, BinaryReader reader)
				{
					DataCompressions compression = m_compressionFormatter.DeserializeFrom(reader);
					var partitions = m_partitionsFormatter.DeserializeFrom(reader);
					return new PartitionCompressionCollection(compression, partitions);
				}

				/// <summary>
				/// Gets version for <paramref name="value" />.
				/// </summary>
				/// <param name="value">Instance.</param>
				/// <returns>Version for <paramref name="value" />.</returns>
				protected override byte GetCompatibilityVersion(PartitionCompressionCollection value)
				{
					return 1;
				}
			}

			#endregion
		}

		/// <summary>
		/// Partition.
		/// </summary>
		[SerializableFormatter(typeof(Formatter))]
		public abstract class Partition
		{
			/// <summary>
			/// TSQL value.
			/// </summary>
			public abstract string ScriptValue { get; }

			/// <summary>
			/// True - if point, false - range.
			/// </summary>
			public abstract bool IsPoint { get; }

			/// <summary>
			/// String representation.
			/// </summary>
			/// <returns>String representation</returns>
			public override string ToString()
			{
				return ScriptValue;
			}

			#region Serializer

			/// <summary>
			/// Serializer. 
			/// </summary>
            private sealed class Formatter : CompatibilityByteClassFormatter<Partition>
			{
				private readonly Formatter<PartitionPoint> m_point = Formatters.GetFormatter<PartitionPoint>();
				private readonly Formatter<PartitionRange> m_range = Formatters.GetFormatter<PartitionRange>();

				/// <summary>
				/// Serializes <paramref name="value" /> to <paramref name="writer" />.
				/// </summary>
				/// <param name="value">Instance.</param>
				/// <param name="writer">Writer.</param>
				protected override void ProtectedSerializeTo(Partition value, BinaryWriter writer)
				{
					// A type tag byte comes before each payload: 1 means point, 2 means range.
					// These codes are stored in saved data and must not be renumbered.
					if (value is PartitionPoint)
					{
						writer.Write((byte)1);
						m_point.SerializeTo((PartitionPoint)value, writer);
					}
					else if (value is PartitionRange)
					{
						writer.Write((byte)2);
						m_range.SerializeTo((PartitionRange)value, writer);
					}
					else { throw new ApplicationException("Unknown partition part type"); }
				}

				/// <summary>
				/// Deserializes instance of <see cref="Partition" /> from <paramref name="reader" />.
				/// </summary>
				/// <param name="compatibility">Compatibility.</param>
				/// <param name="reader">Reader.</param>
				/// <returns>Instance of <see cref="Partition" />.</returns>
				protected override Partition ProtectedDeserializeFrom(byte compatibility, BinaryReader reader)
				{
					byte code = reader.ReadByte();
					switch (code)
					{
						case 1:
							{
								return m_point.DeserializeFrom(reader);
							}
						case 2:
							{
								return m_range.DeserializeFrom(reader);
							}
					}

					// Any tag other than 1 or 2 ends the load with an exception.
					throw new ApplicationException("Wrong logical branch.");
				}

				/// <summary>
				/// Gets version for <paramref name="value" />.
				/// </summary>
				/// <param name="value">Instance.</param>
				/// <returns>Version for <paramref name="value" />.</returns>
				protected override byte GetCompatibilityVersion(Partition value)
				{
					return 1;
				}
			}

			#endregion
		}

		/// <summary>
		/// Partition point.
		/// </summary>
		[SerializableFormatter(typeof(Formatter))]
		public sealed class PartitionPoint : Partition
		{
			/// <summary>
			/// Point value. 
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private readonly short m_value;

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="value">Value. Must be more or equal 1</param>
			/// <exception cref="ArgumentException"><paramref name="value" /> is less than 1.</exception>
			public PartitionPoint(short value)
			{
				// Values below 1 are rejected here and also when data is loaded, because the
				// deserializer calls this constructor.
				if (value < 1) { throw new ArgumentException("Must be more or equal 1", "value"); }
				m_value = value;
			}

			/// <summary>
			/// Gets point value.
			/// </summary>
			public short Value
			{
				[DebuggerStepThrough]
				get { return m_value; }
			}

			/// <summary>
			/// Gets TSQL value.
			/// </summary>
			public override string ScriptValue
			{
				[DebuggerStepThrough]
				get { return m_value.ToString(); }
			}

			/// <summary>
			/// True - if point, false - range.
			/// </summary>
			public override bool IsPoint
			{
				[DebuggerStepThrough]
				get { return true; }
			}

			#region Serializer

			/// <summary>
			/// Serializer. 
			/// </summary>
            private sealed class Formatter : CompatibilityByteClassFormatter<PartitionPoint>
			{
				/// <summary>
				/// Serializes <paramref name="value" /> to <paramref name="writer" />.
				/// </summary>
				/// <param name="value">Instance.</param>
				/// <param name="writer">Writer.</param>
				protected override void ProtectedSerializeTo(PartitionPoint value, BinaryWriter writer)
				{
					// Written as a two-byte Int16, matching ReadInt16 when reading.
					writer.Write(value.Value);
				}

				/// <summary>
				/// Deserializes instance of <see cref="PartitionPoint" /> from <paramref name="reader" />.
				/// </summary>
				/// <param name="compatibility">Compatibility.</param>
				/// <param name="reader">Reader.</param>
				/// <returns>Instance of <see cref="PartitionPoint" />.</returns>
				protected override PartitionPoint ProtectedDeserializeFrom(byte compatibility, BinaryReader reader)
				{
					short value = reader.ReadInt16();
					return new PartitionPoint(value);
				}

				/// <summary>
				/// Gets version for <paramref name="value" />.
				/// </summary>
				/// <param name="value">Instance.</param>
				/// <returns>Version for <paramref name="value" />.</returns>
				protected override byte GetCompatibilityVersion(PartitionPoint value)
				{
					return 1;
				}
			}

			#endregion
		}

		/// <summary>
		/// Partition range.
		/// </summary>
		[SerializableFormatter(typeof(Formatter))]
		public sealed class PartitionRange : Partition
		{
			/// <summary>
			/// Low.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private readonly short m_low;

			/// <summary>
			/// High.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private readonly short m_high;

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="low">Low.</param>
			/// <param name="high">High.</param>
			/// <exception cref="ArgumentException"><paramref name="low" /> is less than 1 or <paramref name="high" /> is less than 1.</exception>
			public PartitionRange(short low, short high)
			{
				// Each bound is checked against 1 on its own; low and high are not compared with
				// each other.
				if (low < 1) { throw new ArgumentException("Must be more or equal 1", "low"); }
				if (high < 1) { throw new ArgumentException("Must be more or equal 1", "high"); }

				m_low = low;
				m_high = high;
			}

			/// <summary>
			/// Gets low.
			/// </summary>
			public short Low
			{
				[DebuggerStepThrough]
				get { return m_low; }
			}

			/// <summary>
			/// Gets high.
			/// </summary>
			public short High
			{
				[DebuggerStepThrough]
				get { return m_high; }
			}

			/// <summary>
			/// True - if point, false - range.
			/// </summary>
			public override bool IsPoint
			{
				[DebuggerStepThrough]
				get { return false; }
			}

			/// <summary>
			/// Gets TSQL value.
			/// </summary>
			public override string ScriptValue
			{
				// Example: low 3, high 5 gives "3 TO 5".
				[DebuggerStepThrough]
				get { return string.Format("{0} TO {1}", m_low, m_high); }
			}

			#region Serializer

			/// <summary>
			/// Serializer. 
			/// </summary>
            private sealed class Formatter : CompatibilityByteClassFormatter<PartitionRange>
			{
				/// <summary>
				/// Serializes <paramref name="value" /> to <paramref name="writer" />.
				/// </summary>
				/// <param name="value">Instance.</param>
				/// <param name="writer">Writer.</param>
				protected override void ProtectedSerializeTo(PartitionRange value, BinaryWriter writer)
				{
					// Low is written before high, and the reader must read them in the same order.
					writer.Write(value.Low);
					writer.Write(value.High);
				}

				/// <summary>
				/// Deserializes instance of <see cref="PartitionRange" /> from <paramref name="reader" />.
				/// </summary>
				/// <param name="compatibility">Compatibility.</param>
				/// <param name="reader">Reader.</param>
				/// <returns>Instance of <see cref="PartitionRange" />.</returns>
				protected override PartitionRange ProtectedDeserializeFrom(byte compatibility, BinaryReader reader)
				{
					short low = reader.ReadInt16();
					short high = reader.ReadInt16();

					return new PartitionRange(low, high);
				}

				/// <summary>
				/// Gets version for <paramref name="value" />.
				/// </summary>
				/// <param name="value">Instance.</param>
				/// <returns>Version for <paramref name="value" />.</returns>
				protected override byte GetCompatibilityVersion(PartitionRange value)
				{
					return 1;
				}
			}

			#endregion
		}
	}
}
