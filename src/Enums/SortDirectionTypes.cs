namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	/// <summary>
	/// Values follow declaration order from 0; they are written in binary, so add members only at the end.
	/// </summary>
	public enum SortDirectionTypes : byte
	{
		Undefined = 0,
		Ascending = 1,
		Descending = 2
	}
}
