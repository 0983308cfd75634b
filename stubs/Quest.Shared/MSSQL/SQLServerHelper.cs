// Stand-in for the host framework's SQLServerHelper: SQL Server naming, server facts and script errors.
using System;
using System.Collections.Generic;
using System.Linq;
using Quest.Schema.Common.Interfaces.MessagingService;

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

        public static bool IsScriptExecutionException(Exception exception)
        {
            return exception is ScriptExecutionException;
        }

        /// <summary>One message per error the server reported, its line moved by the line shift.</summary>
        public static IEnumerable<ExecutionMessage> GetScriptExecutionMessages(Exception exception, int lineShift)
        {
            ScriptExecutionException script = exception as ScriptExecutionException;
            if (script == null)
                return Enumerable.Empty<ExecutionMessage>();
            return script.Errors.Select(error => new ExecutionMessage(error.Number, error.Line + lineShift, error.Message)).ToList();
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

namespace Quest.Shared.MSSQL
{
    /// <summary>An error the server reported for a script: its number, line and text.</summary>
    public sealed class ScriptError
    {
        public ScriptError(int number, int line, string message)
        {
            Number = number;
            Line = line;
            Message = message;
        }

        public int Number { get; private set; }

        public int Line { get; private set; }

        public string Message { get; private set; }
    }

    /// <summary>A script the server refused, with the errors it reported.</summary>
    public sealed class ScriptExecutionException : Exception
    {
        public ScriptExecutionException(params ScriptError[] errors) : base(string.Join(Environment.NewLine, errors.Select(error => error.Message)))
        {
            Errors = errors;
        }

        public IReadOnlyList<ScriptError> Errors { get; private set; }
    }
}
