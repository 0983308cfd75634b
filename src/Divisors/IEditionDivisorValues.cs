/*
 * Provides one value for each ServerEngineEditions member except None, with lookups by a single
 * edition or by an array divisor of editions.
 */
using Quest.Schema.Common.Interfaces;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface IEditionDivisorValues<TDvsr>
	{
		TDvsr Personal { get; }
		TDvsr Standard { get; }
		TDvsr Enterprise { get; }
		TDvsr Express { get; }
		TDvsr SQLAzure { get; }
		TDvsr SQLAzureFederation { get; }
		TDvsr GetDivisor(ArrayDivisor<ServerEngineEditions> divisor);
		TDvsr GetDivisor(ServerEngineEditions value);
	}
}
