using Quest.Schema.Common.Interfaces;

namespace Quest.Schema.MSSQL.Interfaces
{
    /// <summary>
    ///	Provides some services to handling script's text
    /// </summary>
    public abstract class ScriptUtils : GlobalService
    {
        /// <summary>
        ///	Returns text of SQL script with replaced occurrence keyword "CREATE" on keyword "ALTER"
        /// </summary>
        /// <param name="body">Text of SQL script as string</param>
        /// <returns>Text of SQL script as string</returns>
        /// <remarks>Supposed that the scans processor checks same string constructions in the inner block only</remarks>
        public abstract string ReplaceCreateToAlter(string body);

        /// <summary>
        ///	Returns the part of SQL script begging from "AS" keyword
        /// </summary>
        /// <param name="script">SQL script text</param>
        /// <param name="trimWhitespaces">Leading white spaces should be trimmed</param>
        /// <remarks>The method requires that in the "declaration" part have to be single occurrence "AS" keyword</remarks>
        /// <returns>Returns the part of SQL script</returns>
        public abstract string GetBodyAfterKeywordAS(string script, bool trimWhitespaces);

        /// <summary>
        ///	Returns the part of SQL script begging from "AS" keyword based on execution rule body
        /// </summary>
        /// <param name="ruleScript">Rule SQL script</param>
        /// <remarks>SchemaObject.ExecBody is overridden so did strange that body can contains any expression text as single row</remarks>
        /// <returns>Returns the part of SQL script</returns>
        public abstract string GetExpressionBodyWithReplacementsFromRuleBody(string ruleScript);
    }
}
