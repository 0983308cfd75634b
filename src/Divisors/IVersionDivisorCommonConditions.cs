/*
 * Named conditions for server version spans, from More8 to More10R2 and from Only8 to Only11,
 * including ranges such as Only8To10. List gathers them together for any condition type.
 */
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Declarations;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface IVersionDivisorCommonConditions<TCondition>
	{
		TCondition More8 { get; }
		TCondition More9 { get; }
		TCondition More10 { get; }
		TCondition More11 { get; }
		TCondition Only8 { get; }
		TCondition Only9 { get; }
		TCondition Only10 { get; }
		TCondition Only10R2 { get; }
		TCondition Only11 { get; }
		TCondition Only8To9 { get; }
		TCondition Only9To10 { get; }
		TCondition Only8To10 { get; }
		TCondition Only10To10R2 { get; }
		TCondition More10R2 { get; }
		IList<TCondition> List { get; }
	}
}
