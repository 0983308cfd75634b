// Stand-in for the host framework's binary formatters: Formatter<T> and the Formatters registry.
using System;
using System.Collections.Concurrent;
using System.IO;

namespace Quest.Shared.Serialization
{
    public abstract class Formatter<T>
    {
        public abstract void SerializeTo(T value, BinaryWriter writer);

        public abstract T DeserializeFrom(BinaryReader reader);
    }

    /// <summary>Formatter made of two delegates.</summary>
    internal sealed class DelegateFormatter<T> : Formatter<T>
    {
        private readonly Action<T, BinaryWriter> m_write;
        private readonly Func<BinaryReader, T> m_read;

        public DelegateFormatter(Action<T, BinaryWriter> write, Func<BinaryReader, T> read)
        {
            m_write = write;
            m_read = read;
        }

        public override void SerializeTo(T value, BinaryWriter writer) { m_write(value, writer); }

        public override T DeserializeFrom(BinaryReader reader) { return m_read(reader); }
    }

    public static class Formatters
    {
        private static readonly ConcurrentDictionary<Type, object> ms_formatters = new ConcurrentDictionary<Type, object>();

        static Formatters()
        {
            Register<Version>((v, w) => w.Write(v.ToString()), r => Version.Parse(r.ReadString()));
        }

        internal static void Register<T>(Action<T, BinaryWriter> write, Func<BinaryReader, T> read)
        {
            ms_formatters[typeof(T)] = new DelegateFormatter<T>(write, read);
        }

        public static Formatter<T> GetFormatter<T>()
        {
            return (Formatter<T>)ms_formatters.GetOrAdd(typeof(T), t => Create<T>());
        }

        private static object Create<T>()
        {
            Type type = typeof(T);
            if (type.IsEnum)
            {
                // An enum is written as its underlying number, 64 bits wide.
                return new DelegateFormatter<T>((v, w) => w.Write(Convert.ToInt64(v)), r => (T)Enum.ToObject(type, r.ReadInt64()));
            }
            throw new NotSupportedException("No formatter for " + type.FullName);
        }
    }
}
