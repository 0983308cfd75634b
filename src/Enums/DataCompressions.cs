/*
 * Int-backed compression kinds, implicitly numbered from None 0 to Columnstore 3.
 */
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	public enum DataCompressions : int
	{
		None = 0,
		Row,
		Page,
		Columnstore
	}
}
