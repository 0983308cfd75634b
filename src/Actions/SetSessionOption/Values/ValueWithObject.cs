/*
 * Pairs a required SearchLevels<string> with a value of any type T and makes the pair
 * binary-serializable through a nested formatter. The formatter writes the levels first and then
 * the value, and reads them back in that same order into a new instance, so the write and read
 * steps must stay in matching order.
 */
namespace Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption.Values
{
	#region Namespaces
	using System;
	using System.IO;
	using System.Runtime.Serialization;
	
	using Quest.Schema.Common.Interfaces.Tree.Search;
	using Quest.Shared.Decorators.Values;
	using Quest.Shared.Serialization;
	#endregion

	[Serializable]
	[SerializableFormatter(typeof(ValueWithObject<>.Formatter))]
	public sealed class ValueWithObject<T>
	{
		#region Fields

		private readonly SearchLevels<string> m_obj;
		private readonly T m_value;
		#endregion

		#region Properties

		public SearchLevels<string> Obj { get { return m_obj; } }
		public T Value { get { return m_value; } }

		#endregion

		#region Constructors

		public ValueWithObject(SearchLevels<string> obj, T value)
		{
			// Only obj is checked; value is stored as given, so a null T is accepted.
			// Deserialization also builds instances through this constructor, so it gets the same
			// check.
			if(ReferenceEquals(obj, null))
				throw new ArgumentNullException("obj");

			m_obj = obj;
			m_value = value;
		}

		#endregion

		#region Auxiliary

		private sealed class Formatter : CompatibilityByteClassFormatter<ValueWithObject<T>>
		{
			#region Fields

			private readonly Formatter<SearchLevels<string>> m_slFormatter = Formatters.GetFormatter<SearchLevels<string>>();
			private readonly Formatter<T> m_valueFormatter = Formatters.GetFormatter<T>();

			#endregion

			#region Methods

			protected override void ProtectedSerializeTo(ValueWithObject<T> value, BinaryWriter writer)
			{
				m_slFormatter.SerializeTo(value.m_obj, writer);
				m_valueFormatter.SerializeTo(value.m_value, writer);
			}
			protected override ValueWithObject<T> ProtectedDeserializeFrom(byte compatibility, BinaryReader reader)
			{
				return new ValueWithObject<T>(
					m_slFormatter.DeserializeFrom(reader),
					m_valueFormatter.DeserializeFrom(reader)
				);
			}
			/// <summary>
			/// Every instance is written with compatibility byte 1; ProtectedDeserializeFrom
			/// receives that byte but does not read it.
			/// </summary>
			protected override byte GetCompatibilityVersion(ValueWithObject<T> value)
			{
				return 1;
			}

			#endregion
		}

		#endregion
	}
}
