namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	/// <summary>
	/// Values follow declaration order from 0; they are written in binary, so add members only at the end.
	/// </summary>
	public enum ScanModes : byte
	{
		Full = 0,
		Sample = 1,
		StatsStream = 2
	}
}
