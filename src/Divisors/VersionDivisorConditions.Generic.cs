/*
 * Builds fourteen version conditions for a combined divisor. Each one pairs a version condition
 * from the holder with one shared extra condition. Each pair is made with TwoPartCondition.Create,
 * with the holder's condition first. The pair is then passed through the caller's converter, which
 * turns it into a condition over TDvsr. The results are kept both as named properties and, in a
 * fixed order, in the list that List returns.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;

namespace Quest.Schema.MSSQL.Interfaces.Divisors {
	public sealed class VersionDivisorConditions<TFirst, TSecond, TDvsr> :
		IVersionDivisorConditions<TDvsr>
		where TFirst : Divisor where TSecond : Divisor {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly IList<Condition<TDvsr>> m_list;

		public VersionDivisorConditions(
			IVersionDivisorCommonConditions<Condition<TFirst>> holder,
			Condition<TSecond> condition,
			Func<TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>, Condition<TDvsr>> converter
			) {
			// The converter runs once for each condition, fourteen times in all, and always with
			// the same second condition. Only the version part differs between the results.
			More8 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.More8, condition));
			More9 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.More9, condition));
			More10 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.More10, condition));
			More10R2 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.More10R2, condition));
			More11 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.More11, condition));
			Only8 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.Only8, condition));
			Only9 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.Only9, condition));
			Only10 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.Only10, condition));
			Only10R2 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.Only10R2, condition));
			Only11 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.Only11, condition));
			Only8To9 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.Only8To9, condition));
			Only9To10 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.Only9To10, condition));
			Only8To10 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.Only8To10, condition));
			Only10To10R2 = converter(TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>.Create(holder.Only10To10R2, condition));

			// The order is More8 through More11, then Only8 through Only11, then the four ranges,
			// which is the same order as the non-generic class builds. An index into either List
			// therefore refers to the same version range.
			m_list = new List<Condition<TDvsr>> {
					More8, More9, More10, More10R2, More11,
					Only8, Only9, Only10, Only10R2, Only11, Only8To9, Only9To10, Only8To10, Only10To10R2
				};
		}

		public Condition<TDvsr> More8 { get; private set; }
		public Condition<TDvsr> More9 { get; private set; }
		public Condition<TDvsr> More10 { get; private set; }
		public Condition<TDvsr> More10R2 { get; private set; }
		public Condition<TDvsr> More11 { get; private set; }

		public Condition<TDvsr> Only8 { get; private set; }
		public Condition<TDvsr> Only9 { get; private set; }
		public Condition<TDvsr> Only10 { get; private set; }
		public Condition<TDvsr> Only10R2 { get; private set; }
		public Condition<TDvsr> Only11 { get; private set; }

		public Condition<TDvsr> Only8To9 { get; private set; }
		public Condition<TDvsr> Only9To10 { get; private set; }
		public Condition<TDvsr> Only8To10 { get; private set; }
		public Condition<TDvsr> Only10To10R2 { get; private set; }

		/// <summary>
		/// Returns the stored list itself, not a copy, so any change made through it is seen by
		/// every later caller.
		/// </summary>
		public IList<Condition<TDvsr>> List {
			[DebuggerStepThrough]
			get { return m_list; }
		}
	}
}
