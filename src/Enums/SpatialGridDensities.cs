namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	/// <summary>
	/// Values follow declaration order from 0; they are written in binary, so add members only at the end.
	/// </summary>
	public enum SpatialGridDensities : byte
	{
		Low = 0,
		Medium = 1,
		High = 2
	}
}
