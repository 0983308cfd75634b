/*
 * Int-backed server editions; SQLAzureFederation sits at 255, outside the run from 0 to 5.
 */
namespace Quest.Schema.MSSQL.Interfaces
{
	public enum ServerEngineEditions : int
	{
		None = 0,
		Personal = 1,
		Standard = 2,
		Enterprise = 3,
		Express = 4,
		SQLAzure = 5,
		SQLAzureFederation = 255,
	}
}
