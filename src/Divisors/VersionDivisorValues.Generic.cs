/*
 * Pairs each fixed server version interval from VersionDivisorValues.Instance with one
 * caller-supplied second divisor, and picks the pair that matches a given Version. The constructor
 * builds the five pairs once and also lists them in ascending version order for callers that
 * enumerate them.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Shared.Decorators.Values;
using System;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public class VersionDivisorValues<TSecond> : IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TSecond>>
		where TSecond : Divisor
	{
		private readonly List<TwoPartDivisor<IntervalDivisor<Version>, TSecond>> m_list;

		public VersionDivisorValues(TSecond divisor)
		{
			v8 = new TwoPartDivisor<IntervalDivisor<Version>, TSecond>(VersionDivisorValues.Instance.v8, divisor);
			v9 = new TwoPartDivisor<IntervalDivisor<Version>, TSecond>(VersionDivisorValues.Instance.v9, divisor);
			v10 = new TwoPartDivisor<IntervalDivisor<Version>, TSecond>(VersionDivisorValues.Instance.v10, divisor);
			v10R2 = new TwoPartDivisor<IntervalDivisor<Version>, TSecond>(VersionDivisorValues.Instance.v10R2, divisor);
			v11 = new TwoPartDivisor<IntervalDivisor<Version>, TSecond>(VersionDivisorValues.Instance.v11, divisor);

			// A capacity of five matches the five pairs added below.
			this.m_list = new List<TwoPartDivisor<IntervalDivisor<Version>, TSecond>>(5);
			this.m_list.Add(v8);
			this.m_list.Add(v9);
			this.m_list.Add(v10);
			this.m_list.Add(v10R2);
			this.m_list.Add(v11);
		}
		public TwoPartDivisor<IntervalDivisor<Version>, TSecond> v8	{ get; private set; }
		public TwoPartDivisor<IntervalDivisor<Version>, TSecond> v9	{ get; private set; }
		public TwoPartDivisor<IntervalDivisor<Version>, TSecond> v10	{ get; private set; }
		public TwoPartDivisor<IntervalDivisor<Version>, TSecond> v10R2	{ get; private set; }
		public TwoPartDivisor<IntervalDivisor<Version>, TSecond> v11	{ get; private set; }

		#region IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>,TSecond>> Members
		public IList<TwoPartDivisor<IntervalDivisor<Version>, TSecond>> List
		{
			[DebuggerStepThrough]
			get { return this.m_list; }
		}
		public TwoPartDivisor<IntervalDivisor<Version>, TSecond> GetDivisor(IntervalDivisor<Version> divisor)
		{
			if (Object.ReferenceEquals(divisor, null))
				throw new ArgumentNullException("divisor");
			// Resolves through the interval's Value, so the same version rules apply as for the
			// Version overload.
			return this.GetDivisor(divisor.Value);
		}
		public TwoPartDivisor<IntervalDivisor<Version>, TSecond> GetDivisor(Version version)
		{
			if (Object.ReferenceEquals(version, null))
				throw new ArgumentNullException("version");
			// Selection is by major version: 8 and 9 map directly; for 10, a minor below 50 gives
			// v10, so 10.0 maps to v10 and 10.50 to v10R2; 11 maps to v11.
			switch (version.Major)
			{
				case 8:
					return this.v8;
				case 9:
					return this.v9;
				case 10:
					return (version.Minor < 50 ? this.v10 : this.v10R2);
				case 11:
					return this.v11;
			}

			// Any newer major version, such as 12 or 13, falls back to the latest pair v11, while
			// majors below 8 reach the exception.
			if (version.Major > 11)
				return this.v11;
			throw new ApplicationException("Unsupported low version detected!");
		}
		#endregion
	}
}
