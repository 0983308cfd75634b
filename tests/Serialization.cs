using System.IO;
using Quest.Shared.Serialization;

namespace Tests
{
    internal static class Serialization
    {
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
