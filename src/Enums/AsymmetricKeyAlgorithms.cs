/*
 * Byte-backed key algorithms, implicitly numbered from None 0 to RSA_2048 3.
 */
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	public enum AsymmetricKeyAlgorithms : byte
	{
		None = 0,
		RSA_512,
		RSA_1024,
		RSA_2048,
	}
}
