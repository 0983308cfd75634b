/*
 * Holds divisor values for each DependLoadTypes member, a flat List of all divisors, and GetGroup
 * to pick the values that match a given load type.
 */
using System.Collections.Generic;
using Quest.Schema.MSSQL.Interfaces.Dependencies;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface IDependDivisorValues<TDvsr>
	{
		IDivisorValues<TDvsr> NoLimitation { get; }
		IDivisorValues<TDvsr> WithoutSystem { get; }
		IDivisorValues<TDvsr> WithoutParseBodies { get; }
		IDivisorValues<TDvsr> WithoutSystemAndParseBodies { get; }
		IList<TDvsr> List { get; }
		IDivisorValues<TDvsr> GetGroup(DependLoadTypes dependType);
	}
}
