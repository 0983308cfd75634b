// Stand-in for the host framework's SQLServerHelper: SQL Server naming and server facts.
namespace Quest.Shared.MSSQL.Helper
{
    public static class SQLServerHelper
    {
        /// <summary>The engine editions as SERVERPROPERTY('EngineEdition') reports them.</summary>
        public enum ServerEngineEditions : int
        {
            None = 0,
            Personal = 1,
            Standard = 2,
            Enterprise = 3,
            Express = 4,
            SQLAzure = 5,
            SQLAzureFederation = 255
        }

        /// <summary>Quotes a name in brackets, doubling a closing bracket, as QUOTENAME does.</summary>
        public static readonly NameEscapeResolver BrackedName = new BracketResolver();

        public static string GetMultiName(params string[] names)
        {
            return string.Join(".", names);
        }

        private sealed class BracketResolver : NameEscapeResolver
        {
            public override string GetName(string name)
            {
                return "[" + name.Replace("]", "]]") + "]";
            }
        }
    }
}
