/*
 * Conditions split into full and granular snapshot load sets, plus an All set and a flat List of
 * Condition entries.
 */
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Snapshot;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface ILoadDivisorConditions<TDvsr>
	{
		IDivisorConditions<TDvsr> All { get; }
		IDivisorConditions<TDvsr> FullLoad { get; }
		IDivisorConditions<TDvsr> GranularLoad { get; }
		System.Collections.Generic.IList<Common.Interfaces.Declarations.Condition<TDvsr>> List { get; }
	}
}
