/*
 * Holds one immutable argument for an EXEC action: an optional name, a required value, and whether
 * it is an output parameter. The constructor normalizes its input. The nested formatter writes
 * name, value and then the flag, and reads them back in that order. Reading rebuilds the object
 * through the constructor, so loaded parameters get the same normalization.
 */
using System;
using System.IO;
using System.Diagnostics;
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Actions {
	[Serializable]
	[SerializableFormatter(typeof(Formatter))]
	public sealed class ExecActionParameter {
		public const string DefaultValue = "DEFAULT";

		#region Instance Members

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly string m_name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly string m_value;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly bool m_output;

		public ExecActionParameter(string name, string value, bool output) {
			if(string.IsNullOrEmpty(value))
				throw new ArgumentNullException("value");

			if(!string.IsNullOrEmpty(name) && !name.StartsWith("@"))
				name = "@" + name;

			this.m_name = name;
			// Any casing of DEFAULT is stored as the constant, so "default" becomes "DEFAULT".
			// Other values are kept as given.
			this.m_value = DefaultValue.Equals(value, StringComparison.InvariantCultureIgnoreCase) ? DefaultValue : value;
			this.m_output = output;
		}

		#endregion Instance Members

		#region Properties

		public string Name { [DebuggerStepThrough] get { return m_name; } }

		public string Value { [DebuggerStepThrough] get { return m_value; } }

		public bool IsOutput { [DebuggerStepThrough] get { return m_output; } }

		public bool HasName { [DebuggerStepThrough] get { return !string.IsNullOrEmpty(m_name); } }

		public bool IsDefaultValue { [DebuggerStepThrough] get { return DefaultValue.Equals(Value, StringComparison.InvariantCultureIgnoreCase); } }

		#endregion Properties

		#region Nested: Formatter

		public sealed class Formatter : ClassFormatter<ExecActionParameter> {
			private readonly Formatter<string> m_stringFormatter = Formatters.GetFormatter<string>();

			protected override void SerializeNotNullTo(ExecActionParameter value, BinaryWriter writer) {
				this.m_stringFormatter.SerializeTo(value.m_name, writer);
				this.m_stringFormatter.SerializeTo(value.m_value, writer);
				writer.Write(value.m_output);
			}

			/// <summary>
			/// The read order must match SerializeNotNullTo. The constructor rejects an empty
			/// value, so a stored parameter with an empty value cannot be read back.
			/// </summary>
			protected override ExecActionParameter DeserializeNotNullFrom(BinaryReader reader) {
				var name = this.m_stringFormatter.DeserializeFrom(reader);
				var value = this.m_stringFormatter.DeserializeFrom(reader);
				var output = reader.ReadBoolean();
				return new ExecActionParameter(name, value, output);
			}
		}

		#endregion Nested: Formatter
	}
}
