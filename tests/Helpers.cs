using System.IO;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.MSSQL.Interfaces;
using Quest.Shared.Serialization;

namespace Tests
{
    internal static class Helpers
    {
        /// <summary>The path of a database object: (name, type code) levels from the database down.</summary>
        public static SearchLevels<string> Path(params (string Name, int Type)[] levels)
        {
            var path = new SearchLevels<string>(Levels.DatabaseObject);
            foreach (var level in levels)
                path.Add(level.Name, level.Type);
            return path;
        }

        /// <summary>Writes the value with the formatter and reads it back.</summary>
        public static T RoundTrip<T>(T value, Formatter<T> formatter = null)
        {
            formatter = formatter ?? Formatters.GetFormatter<T>();
            var stream = new MemoryStream();
            formatter.SerializeTo(value, new BinaryWriter(stream));
            stream.Position = 0;
            var result = formatter.DeserializeFrom(new BinaryReader(stream));
            Xunit.Assert.Equal(stream.Length, stream.Position);
            return result;
        }
    }
}
