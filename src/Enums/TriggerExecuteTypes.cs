namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	/// <summary>
	/// Values follow declaration order from 0; they are written in binary, so add members only at the end.
	/// </summary>
	public enum TriggerExecuteTypes : byte
	{
		For = 0,
		After = 1,
		InsteadOf = 2
	}
}
