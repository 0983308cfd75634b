namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	/// <summary>
	/// Values follow declaration order from 0; they are written in binary, so add members only at the end.
	/// </summary>
	public enum PermissionSetTypes : byte
	{
		None = 0,
		SAFE = 1,
		EXTERNAL_ACCESS = 2,
		UNSAFE = 3
	}
}
