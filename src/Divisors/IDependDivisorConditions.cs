/*
 * Exposes one conditions set for each DependLoadTypes member, plus an All set, for a given divisor
 * type.
 */
using Quest.Schema.MSSQL.Interfaces.Dependencies;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface IDependDivisorConditions<TDvsr>
	{
		IDivisorConditions<TDvsr> All { get; }
		IDivisorConditions<TDvsr> NoLimitation { get; }
		IDivisorConditions<TDvsr> WithoutSystem { get; }
		IDivisorConditions<TDvsr> WithoutParseBodies { get; }
		IDivisorConditions<TDvsr> WithoutSystemAndParseBodies { get; }
	}
}
