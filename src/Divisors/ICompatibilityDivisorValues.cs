/*
 * Two-divisor values split into compatibility-checker and synchronization sets.
 */
namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface ICompatibilityDivisorValues<TDvsr>
	{
		ITwoDivisorValues<TDvsr> CompatibilityChecker { get; }
		ITwoDivisorValues<TDvsr> Synchronization { get; }
	}
}
