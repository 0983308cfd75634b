/*
 * Byte-backed containment levels, implicitly numbered None 0, Partial 1 and Full 2.
 */
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	public enum DatabaseContainment : byte
	{
		None = 0,
		Partial,
		Full
	}

}
