/*
 * Edition-keyed values whose entries are version-keyed values. GetDivisor resolves a combined
 * version-interval and edition-array divisor to a single divisor.
 */
using System;
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface IDivisorValues<TDvsr> : IEditionDivisorValues<IVersionDivisorValues<TDvsr>>
	{
		TDvsr GetDivisor(TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> divisor);
		IList<TDvsr> List { get; }
	}
}
