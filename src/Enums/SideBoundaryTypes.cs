namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	/// <summary>
	/// Values follow declaration order from 0; they are written in binary, so add members only at the end.
	/// </summary>
	public enum SideBoundaryTypes : byte
	{
		Left = 0,
		Right = 1
	}
}
