/*
 * Groups two-divisor conditions into all, synchronization and compatibility-checker sets for one
 * divisor type.
 */
namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface ICompatibilityDivisorConditions<TDvsr>
	{
		ITwoDivisorConditions<TDvsr> All { get; }
		ITwoDivisorConditions<TDvsr> Synchronization { get; }
		ITwoDivisorConditions<TDvsr> CompatibilityChecker { get; }
	}
}
