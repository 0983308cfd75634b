/*
 * Gives static access to the shared load divisor values and conditions. It also offers helpers
 * that find the divisor for a load type, engine edition and server version, and that reduce such a
 * divisor to its version and edition parts.
 */
using System;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Snapshot;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public static class LoadDivisors
	{
		public static readonly ILoadDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> NormalizedValues = LoadDivisorValues.Instance;

		public static readonly ILoadDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> Conditions = LoadDivisorConditions.Instance;

		/// <summary>
		/// Narrows by load type, then edition, then version, which is not the order of the
		/// parameters. Each GetDivisor works on the result of the one before it.
		/// </summary>
		public static TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>> GetLoadDivisor(SnapshotLoadTypes loadType, Version serverVersion, ServerEngineEditions serverPlatform)
		{
			return NormalizedValues.GetDivisor(loadType)
				.GetDivisor(serverPlatform)
				.GetDivisor(serverVersion);
		}

		/// <summary>
		/// Drops the load type part by passing the Value of the version part and the Value of the
		/// edition part to Divisors.GetDivisor.
		/// </summary>
		public static TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> GetDivisor(this TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>> divisor)
		{
			return Divisors.GetDivisor(divisor.First.Value, divisor.Second.First.Value);
		}
	}
}
