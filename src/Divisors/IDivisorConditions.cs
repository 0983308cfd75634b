/*
 * Edition-keyed conditions whose entries are version conditions, plus a flat List of Condition
 * entries.
 */
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Declarations;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface IDivisorConditions<TDvsr> : IEditionDivisorCommonConditions<IVersionDivisorConditions<TDvsr>>
	{
		IList<Condition<TDvsr>> List { get; }
	}
}
