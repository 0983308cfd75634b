/*
 * Adds a flat List of individual conditions that hides the inherited List of per-version condition
 * groups.
 */
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Declarations;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface ITwoVersionDivisorConditions<TDvsr> : IVersionDivisorCommonConditions<IDivisorConditions<TDvsr>>
	{
		new IList<Condition<TDvsr>> List { get; }
	}
}
