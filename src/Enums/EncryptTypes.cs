/*
 * Byte-backed encryption kinds; NotEncrypted is 1, separate from None at zero.
 */
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Enums
{
    public enum EncryptTypes : byte
	{
		None = 0,
        NotEncrypted,
        MasterKey,
        Password,
        ServiceMasterKey
	}
}
