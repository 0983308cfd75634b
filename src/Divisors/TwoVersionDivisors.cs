/*
 * Exposes two shared singletons, one for normalized values and one for conditions. Their divisor
 * types nest differently: the values pair a version with (edition, version), while the conditions
 * pair a version with (version, edition). A divisor of one shape therefore cannot stand in for the
 * other.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Shared.Decorators.Values;
using System;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public static class TwoVersionDivisors
	{
		public static readonly ITwoVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, IntervalDivisor<Version>>>> NormalizedValues = TwoVersionDivisorValues.Instance;

		public static readonly ITwoVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> Conditions = TwoVersionDivisorConditions.Instance;
	}
}
