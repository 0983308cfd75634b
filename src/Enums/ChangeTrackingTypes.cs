/*
 * Byte-backed change tracking modes; Auto is zero, so it is the default value.
 */
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	public enum ChangeTrackingTypes : byte
	{
		Auto = 0,
		Manual,
		Off,
	}
}
