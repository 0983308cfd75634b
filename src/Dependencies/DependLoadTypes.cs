using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Dependencies
{
	#region DependLoadTypes
	/// <summary>
	///  Possible value types of snapshot load
	/// </summary>
	public enum DependLoadTypes : short
	{
		NoLimitation = 0,
		WithoutSystem = 1,
		WithoutParseBodies = 2,
		/// <summary>
		/// Equals 3, the bitwise OR of the two restrictions, so both apply together.
		/// </summary>
		WithoutSystemAndParseBodies = WithoutSystem | WithoutParseBodies
	}
	#endregion DependLoadTypes
}
