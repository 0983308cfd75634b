/*
 * Stores a script runner as nothing more than its connection options. Serializing casts the runner
 * to ScriptEngine and writes its options. Deserializing reads the options back and builds a new
 * ScriptEngine from them. A runner of any other type makes the cast throw InvalidCastException.
 */
using System.IO;
using Quest.Shared.Data;
using Quest.Shared.MSSQL;
using Quest.Shared.Serialization;
using Quest.Schema.Common.Interfaces;

namespace Quest.Schema.MSSQL.Interfaces {
	internal sealed class ScriptRunnerServiceMSSQL : ScriptRunnerService {
		public ScriptRunnerServiceMSSQL() {}
		protected override void SerializeNotNull(BinaryWriter writer, IScriptRunner runner) {
			ScriptEngine se = (ScriptEngine) runner;
			m_connFormatter.SerializeTo(se.GetConnOptions(), writer);
		}
		protected override IScriptRunner DeserializeNotNull(BinaryReader reader) {
			SQLConnOptions sqlConnOptions = m_connFormatter.DeserializeFrom(reader);
			return new ScriptEngine(sqlConnOptions);
		}
		private readonly Formatter<SQLConnOptions> m_connFormatter =
			Formatters.GetFormatter<SQLConnOptions>();
	}
}
