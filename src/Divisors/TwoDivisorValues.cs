/*
 * Builds, once, a single shared table of nested version and edition divisor combinations for five
 * server engine editions, and lets callers fetch one edition's set or a single entry. The private
 * constructor creates a per-edition values object from each normalized edition divisor. It joins
 * their lists into one flat list and drops any entry that DivisorValues.IsDivisorInvalid rejects.
 * Lookups by edition go through a switch over ServerEngineEditions. The two-part lookup first
 * picks the edition set from the divisor's second part, then asks that set for the version in its
 * first part.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Quest.Schema.Common.Interfaces;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	internal class TwoDivisorValues : ITwoDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>
	{
		/// <summary>
		/// Single, singleton instance of the <see cref="TwoDivisorValues" /> object.
		/// </summary>
		public static readonly TwoDivisorValues Instance = new TwoDivisorValues();

		/// <summary>
		/// Initializes a new instance of the TwoDivisorValues class.
		/// </summary>
		private TwoDivisorValues()
		{
			// Each edition object is built from the matching normalized edition divisor, and the
			// flat list below is assembled from these, so they must be assigned first.
			this.Personal = new TwoVersionDivisorValues<ArrayDivisor<ServerEngineEditions>>(EditionDivisors.NormalizedValues.Personal);
			this.Standard = new TwoVersionDivisorValues<ArrayDivisor<ServerEngineEditions>>(EditionDivisors.NormalizedValues.Standard);
			this.Enterprise = new TwoVersionDivisorValues<ArrayDivisor<ServerEngineEditions>>(EditionDivisors.NormalizedValues.Enterprise);
			this.Express = new TwoVersionDivisorValues<ArrayDivisor<ServerEngineEditions>>(EditionDivisors.NormalizedValues.Express);
			this.SQLAzure = new TwoVersionDivisorValues<ArrayDivisor<ServerEngineEditions>>(EditionDivisors.NormalizedValues.SQLAzure);

			this.m_list = new List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>();
			// Appending in this order leaves the flat list grouped as Personal, Standard,
			// Enterprise, Express, SQLAzure; RemoveAll below keeps the remaining entries in that
			// relative order.
			this.m_list.AddRange(this.Personal.List);
			this.m_list.AddRange(this.Standard.List);
			this.m_list.AddRange(this.Enterprise.List);
			this.m_list.AddRange(this.Express.List);
			this.m_list.AddRange(this.SQLAzure.List);
			// An entry is removed when either its outer pair (first version interval with the
			// edition of the second part) or its inner pair (innermost version interval with its
			// edition) is invalid; both pairs must pass for the entry to stay.
			this.m_list.RemoveAll(dvsr => DivisorValues.IsDivisorInvalid(dvsr.First.Value, dvsr.Second.First.Value) || DivisorValues.IsDivisorInvalid(dvsr.Second.Second.First.Value, dvsr.Second.Second.Second.Value));
		}

		public ITwoVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> Personal { get; private set; }

		public ITwoVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> Standard { get; private set; }

		public ITwoVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> Enterprise { get; private set; }

		public ITwoVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> Express { get; private set; }

		public ITwoVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> SQLAzure { get; private set; }

		public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> GetDivisor(TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> divisor)
		{
			// The edition is resolved first: a divisor whose second part holds Express goes
			// through the switch below to the Express set, which is then searched by the version
			// value in the first part.
			IVersionDivisorValues<IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>> editionValues = this.GetDivisor(divisor.Second.Value);
			return editionValues.GetDivisor(divisor.First.Value);
		}

		/// <summary>
		/// Return the list of all two-divisors.
		/// </summary>
		public IList<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> List
		{
			// Returns the same list instance built in the constructor, not a copy.
			[DebuggerStepThrough]
			get { return this.m_list; }
		}

		/// <summary>
		/// The list of all two-divisors.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> m_list;


		public ITwoVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> GetDivisor(ArrayDivisor<ServerEngineEditions> divisor)
		{
			// Unwraps the edition value and delegates to the switch-based overload.
			return this.GetDivisor(divisor.Value);
		}



		public ITwoVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> GetDivisor(ServerEngineEditions value)
		{
			switch (value)
			{
				case ServerEngineEditions.Personal: return this.Personal;
				case ServerEngineEditions.Standard: return this.Standard;
				case ServerEngineEditions.Enterprise: return this.Enterprise;
				case ServerEngineEditions.Express: return this.Express;
				case ServerEngineEditions.SQLAzure: return this.SQLAzure;
				// Only the five editions above map to a set; any other enum value reaches this
				// branch and throws ApplicationException instead of returning null.
				default: throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
