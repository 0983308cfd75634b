/*
 * Narrows the common version-condition interface to Condition<TDvsr> items, hiding the base List
 * with new.
 */
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Declarations;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface IVersionDivisorConditions<TDvsr> : IVersionDivisorCommonConditions<Condition<TDvsr>>
	{
		new IList<Condition<TDvsr>> List { get; }
	}
}
