namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	/// <summary>
	/// Values follow declaration order from 0; they are written in binary, so add members only at the end.
	/// </summary>
	public enum ExecutePrincipalTypes : byte
	{
		AsCaller = 0,
		AsOwner = 1,
		AsSelf = 2,
		AsPrincipal = 3
	}
}
