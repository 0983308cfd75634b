namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	/// <summary>
	/// Values follow declaration order from 0; they are written in binary, so add members only at the end.
	/// </summary>
	public enum FKActionTypes : byte
	{
		NoAction = 0,
		Cascade = 1,
		SetNull = 2,
		SetDefault = 3
	}
}
