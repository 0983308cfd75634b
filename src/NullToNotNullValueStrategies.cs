namespace Quest.Schema.MSSQL.Interfaces
{
	/// <summary>
	/// How a synchronization fills a column that turns from NULL to NOT NULL; values are written
	/// in binary.
	/// </summary>
	public enum NullToNotNullValueStrategies
	{
		DontConvert = 0
	}
}
