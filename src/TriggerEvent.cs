/*
 * Describes a trigger event as an event type plus a firing order. Equality uses both fields, and
 * the display string is the localized event name with an order suffix. The nested formatter writes
 * and reads the two fields in the same fixed order, tagged with compatibility version 1.
 */
using System;
using System.IO;
using Quest.Schema.MSSQL.Interfaces.Localization.Enums;
using Quest.Shared.Localization;
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces
{
	[Serializable]
	[SerializableFormatter(typeof(Formatter))]
	public sealed class TriggerEvent : IEquatable<TriggerEvent>
	{
		private sealed class Formatter : CompatibilityByteClassFormatter<TriggerEvent>
		{
			private readonly Formatter<Enums.EventTypes> m_eventTypeFormatter = Shared.Serialization.Formatters.GetFormatter<Enums.EventTypes>();
			private readonly Formatter<Enums.TriggerEventOrder> m_eventOrderFormatter = Shared.Serialization.Formatters.GetFormatter<Enums.TriggerEventOrder>();

			/// <summary>
			/// Type is written before Order, and ProtectedDeserializeFrom reads them in this same
			/// order, so both methods must change together.
			/// </summary>
			protected override void ProtectedSerializeTo(TriggerEvent value, BinaryWriter writer)
			{
				// Write EventType (Enums.EventTypes)
				m_eventTypeFormatter.SerializeTo(value.Type, writer);

				// Write Order (Enums.TriggerEventOrder)
				m_eventOrderFormatter.SerializeTo(value.Order, writer);
			}

			/// <summary>
			/// The compatibility byte is not read here, so stored data must have the layout that
			/// ProtectedSerializeTo writes.
			/// </summary>
			protected override TriggerEvent ProtectedDeserializeFrom(byte compatibility, BinaryReader reader)
			{
				// Read EventType (Enums.EventTypes)
				Enums.EventTypes type = m_eventTypeFormatter.DeserializeFrom(reader);

				// Read Order (Enums.TriggerEventOrder)
				Enums.TriggerEventOrder order = m_eventOrderFormatter.DeserializeFrom(reader);

				return new TriggerEvent
				{
					Type = type,
					Order = order,
				};
			}

			protected override byte GetCompatibilityVersion(TriggerEvent value)
			{
				return 1;
			}
		}

		public Enums.EventTypes Type { get; set; }
		public Enums.TriggerEventOrder Order { get; set; }

		public bool Equals(TriggerEvent other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return Type == other.Type && Order == other.Order;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The is check rejects other types, and because the class is sealed no subclass can
			// compare equal.
			return (obj is TriggerEvent) && Equals((TriggerEvent)obj);
		}

		public override int GetHashCode()
		{
			// For example, if Type casts to 2 and Order to 1, the hash is 2 * 397 = 794, then 794
			// ^ 1 = 795. Both fields are settable, so changing one after the object is in a
			// hash-based collection changes its hash.
			unchecked
			{
				// ReSharper disable PossibleInvalidCastException
				// ReSharper disable NonReadonlyFieldInGetHashCode
				return ((short)Type * 397) ^ (byte)Order;
				// ReSharper restore NonReadonlyFieldInGetHashCode
				// ReSharper restore PossibleInvalidCastException
			}
		}

		public override string ToString()
		{
			string value = EnumLocalizers.EventTypesLocalizer.Localize(Type);
			// For example, an order of First gives the localized name followed by (First). Any
			// order outside the three cases throws.
			switch(Order)
			{
				case Enums.TriggerEventOrder.None:
					break;
				
				case Enums.TriggerEventOrder.First:
					value += "(First)";
					break;
				
				case Enums.TriggerEventOrder.Last:
					value += "(Last)";
					break;

				default:
					throw new ApplicationException("Wrong logical branch.");
			}
			return value;
		}
	}
}
