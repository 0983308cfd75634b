namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	/// <summary>
	/// Source-server edition groups, each holding the version conditions of the two-server divisor.
	/// </summary>
	public interface ITwoDivisorConditions<TDvsr> : IEditionDivisorCommonConditions<ITwoVersionDivisorConditions<TDvsr>>
	{
	}
}
