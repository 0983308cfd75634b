/*
 * Version-keyed divisor value sets whose List is redeclared to hold flat divisors.
 */
using System.Collections.Generic;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface ITwoVersionDivisorValues<TDvsr> : IVersionDivisorValues<IDivisorValues<TDvsr>>
	{
		new IList<TDvsr> List { get; }
	}
}
