namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	/// <summary>
	/// Values follow declaration order from 0; they are written in binary, so add members only at the end.
	/// </summary>
	public enum TessellationSchemes : byte
	{
		GeometryGrid = 0,
		GeographyGrid = 1,
		AutoGeometryGrid = 2,
		AutoGeographyGrid = 3
	}
}
