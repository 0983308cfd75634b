namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	/// <summary>
	/// Values follow declaration order from 0; they are written in binary, so add members only at the end.
	/// </summary>
	public enum LockEscalationTypes : byte
	{
		Auto = 0,
		Table = 1,
		Disabled = 2
	}
}
