/*
 * Byte-backed bind choices, implicitly numbered None 0, Bind 1 and Unbind 2.
 */
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Enums
{
    public enum BindTypes : byte
	{
		None = 0,
		Bind,
		Unbind,
	}
}
