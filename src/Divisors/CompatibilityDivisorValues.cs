/*
 * Builds one shared set of normalized compatibility divisors, split into two groups: one for
 * checker messages and one for synchronization messages. Each group wraps the normalized values
 * declared for its message type in the common declarations. List joins both groups' entries, and
 * GetDivisor picks a group by message type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Compatibility;
using Quest.Schema.Common.Interfaces.Declarations;

using CompatibilityMessageTypesDivisorValues = Quest.Schema.Common.Interfaces.Declarations.ModelDivisors.CompatibilityMessageTypeDivisors.NormalizedValues;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	/// <summary>
	/// The divisor nests five parts in this order: a version interval, an engine edition, a second
	/// version interval, a second edition, and the message type.
	/// </summary>
	internal sealed class CompatibilityDivisorValues :
		ICompatibilityDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<CompatibilityMessageTypes>>>>>>
	{
		/// <summary>
		/// Backing store for List. It is hidden from the debugger view because List shows the same
		/// items.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<CompatibilityMessageTypes>>>>>> m_list;

		/// <summary>
		/// Created once during type initialization; the private constructor keeps it the only
		/// instance.
		/// </summary>
		public static readonly CompatibilityDivisorValues Instance = new CompatibilityDivisorValues();

		private CompatibilityDivisorValues()
		{
			m_list = new List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<CompatibilityMessageTypes>>>>>>();
			// Both groups must be assigned before the AddRange calls below read their List.
			CompatibilityChecker = new TwoDivisorValues<ArrayDivisor<CompatibilityMessageTypes>>(
				CompatibilityMessageTypesDivisorValues.CompatibilityChecker);
			Synchronization = new TwoDivisorValues<ArrayDivisor<CompatibilityMessageTypes>>(
				CompatibilityMessageTypesDivisorValues.Synchronization);

			// Checker entries come first and synchronization entries follow, so positions in List
			// follow this order.
			m_list.AddRange(CompatibilityChecker.List);
			m_list.AddRange(Synchronization.List);
		}

		public ITwoDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<CompatibilityMessageTypes>>>>>> CompatibilityChecker { get; private set; }

		public ITwoDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<CompatibilityMessageTypes>>>>>> Synchronization { get; private set; }

		/// <summary>
		/// Returns the backing list itself, so a change made through it is seen by every user of
		/// Instance.
		/// </summary>
		public IList<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<CompatibilityMessageTypes>>>>>> List
		{
			[DebuggerStepThrough]
			get { return m_list; }
		}

		public ITwoDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<CompatibilityMessageTypes>>>>>> GetDivisor(CompatibilityMessageTypes type)
		{
			switch(type)
			{
				case CompatibilityMessageTypes.Synchronization:
					return Synchronization;

				case CompatibilityMessageTypes.CompatibilityChecker:
					return CompatibilityChecker;

				// Only the two message types above have groups; any other value throws.
				default:
 					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
