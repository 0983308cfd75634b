namespace Quest.Schema.MSSQL.Interfaces.Enums
{
	/// <summary>
	/// Values follow declaration order from 0; they are written in binary, so add members only at the end.
	/// </summary>
	public enum XmlSecondaryIndexTypes : byte
	{
		Value = 0,
		Path = 1,
		Property = 2
	}
}
