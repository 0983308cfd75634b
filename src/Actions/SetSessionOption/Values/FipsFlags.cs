/*
 * Byte-backed values numbered 0 to 4 in sequence; they are not bit flags.
 */
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption.Values
{
	public enum FipsFlags : byte
	{
		None = 0,
		Entry = 1,
		Full = 2,
		Intermediate = 3,
		Off = 4,
	}
}
