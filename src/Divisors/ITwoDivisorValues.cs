/*
 * Nests version values inside edition values: each edition property yields per-version values
 * whose entries are themselves divisor values. GetDivisor resolves an edition or edition array to
 * that per-version level. A combined version-and-edition divisor resolves directly to divisor
 * values. List gives every divisor flat.
 */
using System;
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface ITwoDivisorValues<TDvsr>
	{
		ITwoVersionDivisorValues<TDvsr> Personal { get; }
		ITwoVersionDivisorValues<TDvsr> Standard { get; }
		ITwoVersionDivisorValues<TDvsr> Enterprise { get; }
		ITwoVersionDivisorValues<TDvsr> Express { get; }
		ITwoVersionDivisorValues<TDvsr> SQLAzure { get; }
		IDivisorValues<TDvsr> GetDivisor(TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> divisor);
		ITwoVersionDivisorValues<TDvsr> GetDivisor(ArrayDivisor<ServerEngineEditions> divisor);
		ITwoVersionDivisorValues<TDvsr> GetDivisor(ServerEngineEditions value);
		IList<TDvsr> List { get; }
	}
}
