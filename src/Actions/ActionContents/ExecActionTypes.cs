/*
 * Int-backed exec action kinds, with None at zero.
 */
namespace Quest.Schema.MSSQL.Interfaces.Actions.ActionContents
{
	public enum ExecActionTypes : int
	{
		None = 0,
		Module = 1,
		ModuleNameVariable = 2,
	}
}
