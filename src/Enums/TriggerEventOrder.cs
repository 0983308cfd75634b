namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	/// <summary>
	/// The firing order set by sp_settriggerorder; values are written in binary.
	/// </summary>
	public enum TriggerEventOrder : byte
	{
		None = 0,
		First = 1,
		Last = 2
	}
}
