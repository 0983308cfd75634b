/*
 * Divisor values for full and granular loads, a flat List, and a lookup by SnapshotLoadTypes.
 */
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Snapshot;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface ILoadDivisorValues<TDvsr>
	{
		IDivisorValues<TDvsr> FullLoad { get; }
		IDivisorValues<TDvsr> GranularLoad { get; }
		IList<TDvsr> List { get; }
		IDivisorValues<TDvsr> GetDivisor(SnapshotLoadTypes loadType);
	}
}
