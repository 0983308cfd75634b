namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	/// <summary>
	/// Values follow declaration order from 0; they are written in binary, so add members only at the end.
	/// </summary>
	public enum ScanSampleNumberTypes : byte
	{
		Percents = 0,
		Rows = 1
	}
}
