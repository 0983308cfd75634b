/*
 * Describes a partition by its data compression setting alone, and compares, hashes and prints
 * instances by that one value. A nested formatter, registered through SerializableFormatter,
 * writes and reads the compression with the shared enum formatter under compatibility version 1.
 */
using System;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces
{
	/// <summary>
	/// Class provides partition configuration to data compression needs
	/// </summary>
	[Serializable]
	[SerializableFormatter(typeof(Formatter))]
	public sealed class Partition : IEquatable<Partition>
	{
		/// <summary>
		/// Data compression of the partition
		/// </summary>
		public DataCompressions Compression { get; set; }

		#region IEquatable<Partition> Members
		/// <inheritdoc />
		public bool Equals(Partition other)
		{
			if (ReferenceEquals(null, other)) return false;

			// Only Compression is compared, so two distinct partition objects with the same
			// compression are equal.
			return this.Compression == other.Compression;
		}
		#endregion

		#region Object Members
		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;

			return obj is Partition && this.Equals((Partition)obj);
		}
		/// <inheritdoc />
		public override int GetHashCode()
		{
			// The enum's integer value serves as the hash, which keeps equal partitions hashing
			// alike.
			return (int)this.Compression;
		}

		/// <inheritdoc />
		public override string ToString()
		{
			return this.Compression.ToString();
		}
		#endregion

		/// <summary>
		/// Serialization Formatter
		/// </summary>
		private sealed class Formatter : CompatibilityByteClassFormatter<Partition>
		{
			private readonly Formatter<DataCompressions> m_compressionFormatter = Formatters.GetFormatter<DataCompressions>();

			/// <inheritdoc />
			protected override void ProtectedSerializeTo(Partition value, System.IO.BinaryWriter writer)
			{
				m_compressionFormatter.SerializeTo(value.Compression, writer);
			}
			/// <inheritdoc />
			protected override Partition ProtectedDeserializeFrom(byte compatibility, System.IO.BinaryReader reader)
			{
				// The compatibility byte is not consulted here; every stream is read as a single
				// compression value.
				return new Partition
				{
					Compression = m_compressionFormatter.DeserializeFrom(reader)
				};
			}
			/// <inheritdoc />
			protected override byte GetCompatibilityVersion(Partition value)
			{
				// Every written partition is marked with version 1.
				return 1;
			}
		}
	}
}
