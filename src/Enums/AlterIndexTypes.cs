/*
 * Byte-backed alter-index kinds; Rebuild is zero, so a default value means Rebuild.
 */
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	public enum AlterIndexTypes : byte
	{
		Rebuild = 0,
		Disable,
		Reorganize,
		Set
	}
}
