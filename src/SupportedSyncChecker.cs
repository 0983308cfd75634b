using System;
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.MSSQL.Interfaces.Divisors;

namespace Quest.Schema.MSSQL.Interfaces
{
	/// <summary>
	/// Contains methods to determine whether sync from one MSSQL server to another is possible
	/// </summary>
	public static class SupportedSyncChecker
	{
		/// <summary>
		/// Pair of conditions on the source and the target server.
		/// </summary>
		private sealed class DivisorsPair
		{
			/// <summary>
			/// Both conditions work on the combined version-and-edition divisor produced by
			/// Divisors.NormalizedValues.
			/// </summary>
			public DivisorsPair(Condition<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> sourceCondition, Condition<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> targetCondition)
			{
				m_sourceCondition = sourceCondition;
				m_targetCondition = targetCondition;
			}

			#region Fields

			/// <summary>
			/// <tt>true</tt> if MSSQL server, which version and edition is described by <see cref="SourceCondition"/>, can sync with other server (defined by <see cref="TargetCondition"/>).
			/// </summary>
			private readonly Condition<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> m_sourceCondition;

			/// <summary>
			/// <tt>true</tt> if MSSQL server, which version and edition is described by <see cref="TargetCondition"/>, can sync with other server (defined by <see cref="SourceCondition"/>).
			/// </summary>
			private readonly Condition<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> m_targetCondition;

			#endregion

			#region Props

			public Condition<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> SourceCondition
			{
				get { return m_sourceCondition; }
			}

			public Condition<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> TargetCondition
			{
				get { return m_targetCondition; }
			}

			#endregion
		}

		/// <summary>
		/// List of tuples, first of which show if synchronization is possible
		/// from source MSSQL server version to target MSSQL server version, if condition
		/// in first tuple element is true, and if condition in second element is true too.
		/// </summary>
		private static readonly List<DivisorsPair> ms_list = new List<DivisorsPair>();

		static SupportedSyncChecker()
		{
			// Each pair allows a sync when the source matches the first condition and the target
			// matches the second; the pairs are alternatives, so adding a pair can only widen what
			// is allowed.
			ms_list.Add(new DivisorsPair(Divisors.Divisors.Conditions.ExceptAzure.Only8, Divisors.Divisors.Conditions.All.More8));
			ms_list.Add(new DivisorsPair(Divisors.Divisors.Conditions.ExceptAzure.Only9, Divisors.Divisors.Conditions.All.More9));
			ms_list.Add(new DivisorsPair(Divisors.Divisors.Conditions.ExceptAzure.Only10, Divisors.Divisors.Conditions.All.More9));
			// This is the only pair whose source condition comes from AllAzure rather than
			// ExceptAzure, so it is the one that admits Azure sources.
			ms_list.Add(new DivisorsPair(Divisors.Divisors.Conditions.AllAzure.More10, Divisors.Divisors.Conditions.All.More9));
			ms_list.Add(new DivisorsPair(Divisors.Divisors.Conditions.ExceptAzure.Only10R2, Divisors.Divisors.Conditions.All.More9));
			ms_list.Add(new DivisorsPair(Divisors.Divisors.Conditions.ExceptAzure.More11, Divisors.Divisors.Conditions.All.More9));
		}

		public static bool Check(System.Version source, ServerEngineEditions sourceEdition, System.Version target, ServerEngineEditions targetEdition)
		{
			// The edition is looked up first and its divisor then narrows by version, so both
			// values go into the one divisor that the conditions test.
			return Check(Divisors.Divisors.NormalizedValues.GetDivisor(sourceEdition).GetDivisor(source), Divisors.Divisors.NormalizedValues.GetDivisor(targetEdition).GetDivisor(target));
		}

		/// <summary>
		/// Returns true on the first pair whose source and target conditions both hold; if no pair
		/// matches, including when the list is empty, the sync is reported as unsupported.
		/// </summary>
		public static bool Check(TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> source, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> target)
		{
			foreach (DivisorsPair pair in ms_list)
			{
				if (pair.SourceCondition.IsTrue(source))
				{
					if (pair.TargetCondition.IsTrue(target))
					{
						return true;
					}
				}
			}

			return false;
		}
	}
}
