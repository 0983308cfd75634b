// Stand-in for the host framework's SQL Server connection: it keeps its connection options and
// reports the server version and edition that the caller, playing the server, gives it.
using System;
using System.IO;
using Quest.Shared.Data;
using Quest.Shared.MSSQL.Helper;
using Quest.Shared.Serialization;

namespace Quest.Shared.Data
{
    /// <summary>Something that runs scripts against a server.</summary>
    public interface IScriptRunner
    {
    }
}

namespace Quest.Shared.MSSQL
{
    public interface IScriptEngine : IScriptRunner
    {
        Version ServerVersion { get; }

        SQLServerHelper.ServerEngineEditions ServerEngineEdition { get; }
    }

    /// <summary>How to reach a server: its connection string.</summary>
    [SerializableFormatter(typeof(Formatter))]
    public sealed class SQLConnOptions
    {
        public SQLConnOptions(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        public override bool Equals(object obj)
        {
            SQLConnOptions other = obj as SQLConnOptions;
            return other != null && other.ConnectionString == ConnectionString;
        }

        public override int GetHashCode()
        {
            return ConnectionString == null ? 0 : ConnectionString.GetHashCode();
        }

        private sealed class Formatter : ClassFormatter<SQLConnOptions>
        {
            private readonly Formatter<string> m_string = Formatters.GetFormatter<string>();

            protected override void SerializeNotNullTo(SQLConnOptions value, BinaryWriter writer)
            {
                m_string.SerializeTo(value.ConnectionString, writer);
            }

            protected override SQLConnOptions DeserializeNotNullFrom(BinaryReader reader)
            {
                return new SQLConnOptions(m_string.DeserializeFrom(reader));
            }
        }
    }

    public class ScriptEngine : IScriptEngine
    {
        private readonly SQLConnOptions m_connOptions;

        public ScriptEngine(SQLConnOptions connOptions)
        {
            m_connOptions = connOptions;
        }

        public SQLConnOptions GetConnOptions()
        {
            return m_connOptions;
        }

        public Version ServerVersion { get; set; }

        public SQLServerHelper.ServerEngineEditions ServerEngineEdition { get; set; }
    }

    /// <summary>A member of a federated Azure database.</summary>
    public sealed class FederationMember
    {
    }

    /// <summary>How to connect to a member of a federated Azure database.</summary>
    public sealed class FederationMemberConnect
    {
    }
}
