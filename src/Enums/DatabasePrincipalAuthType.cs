/*
 * Byte-backed principal authentication kinds with explicit values from 0 to 3.
 */
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	public enum DatabasePrincipalAuthType : byte
	{
		None = 0,
		Instance = 1,
		Database = 2,
		Windows = 3,
	}
}
