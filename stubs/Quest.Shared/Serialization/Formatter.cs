// Stand-in for the host framework's binary formatters: Formatter<T>, class formatters and the Formatters registry.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Quest.Shared.Serialization
{
    public abstract class Formatter<T>
    {
        public abstract void SerializeTo(T value, BinaryWriter writer);

        public abstract T DeserializeFrom(BinaryReader reader);
    }

    /// <summary>Writes whether the value is there, then the value.</summary>
    public abstract class ClassFormatter<T> : Formatter<T> where T : class
    {
        public override void SerializeTo(T value, BinaryWriter writer)
        {
            writer.Write(value != null);
            if (value != null)
                SerializeNotNullTo(value, writer);
        }

        public override T DeserializeFrom(BinaryReader reader)
        {
            return reader.ReadBoolean() ? DeserializeNotNullFrom(reader) : null;
        }

        protected abstract void SerializeNotNullTo(T value, BinaryWriter writer);

        protected abstract T DeserializeNotNullFrom(BinaryReader reader);
    }

    /// <summary>Writes a layout version byte before the value, and hands it back on read.</summary>
    public abstract class CompatibilityByteClassFormatter<T> : ClassFormatter<T> where T : class
    {
        protected override void SerializeNotNullTo(T value, BinaryWriter writer)
        {
            writer.Write(GetCompatibilityVersion(value));
            ProtectedSerializeTo(value, writer);
        }

        protected override T DeserializeNotNullFrom(BinaryReader reader)
        {
            return ProtectedDeserializeFrom(reader.ReadByte(), reader);
        }

        protected abstract void ProtectedSerializeTo(T value, BinaryWriter writer);

        protected abstract T ProtectedDeserializeFrom(byte compatibility, BinaryReader reader);

        protected abstract byte GetCompatibilityVersion(T value);
    }

    /// <summary>Names the formatter of the class it is put on; an open generic formatter is closed over the class's type arguments.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
    public sealed class SerializableFormatterAttribute : Attribute
    {
        public SerializableFormatterAttribute(Type formatterType)
        {
            FormatterType = formatterType;
        }

        public Type FormatterType { get; private set; }
    }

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

    internal sealed class NullableFormatter<T> : ClassFormatter<T> where T : class
    {
        private readonly Action<T, BinaryWriter> m_write;
        private readonly Func<BinaryReader, T> m_read;

        public NullableFormatter(Action<T, BinaryWriter> write, Func<BinaryReader, T> read)
        {
            m_write = write;
            m_read = read;
        }

        protected override void SerializeNotNullTo(T value, BinaryWriter writer) { m_write(value, writer); }

        protected override T DeserializeNotNullFrom(BinaryReader reader) { return m_read(reader); }
    }

    /// <summary>An enum as its underlying number, 64 bits wide.</summary>
    internal sealed class EnumFormatter<T> : Formatter<T>
    {
        public override void SerializeTo(T value, BinaryWriter writer)
        {
            writer.Write(Convert.ToInt64(value));
        }

        public override T DeserializeFrom(BinaryReader reader)
        {
            return (T)Enum.ToObject(typeof(T), reader.ReadInt64());
        }
    }

    internal sealed class ListFormatter<T> : ClassFormatter<List<T>>
    {
        private readonly Formatter<T> m_item = Formatters.GetFormatter<T>();

        protected override void SerializeNotNullTo(List<T> value, BinaryWriter writer)
        {
            writer.Write(value.Count);
            foreach (T item in value)
                m_item.SerializeTo(item, writer);
        }

        protected override List<T> DeserializeNotNullFrom(BinaryReader reader)
        {
            int count = reader.ReadInt32();
            List<T> list = new List<T>(count);
            for (int i = 0; i < count; i++)
                list.Add(m_item.DeserializeFrom(reader));
            return list;
        }
    }

    public static class Formatters
    {
        private static readonly ConcurrentDictionary<Type, object> ms_formatters = new ConcurrentDictionary<Type, object>();

        static Formatters()
        {
            Register<bool>((v, w) => w.Write(v), r => r.ReadBoolean());
            Register<byte>((v, w) => w.Write(v), r => r.ReadByte());
            Register<short>((v, w) => w.Write(v), r => r.ReadInt16());
            Register<int>((v, w) => w.Write(v), r => r.ReadInt32());
            Register<long>((v, w) => w.Write(v), r => r.ReadInt64());
            Register<double>((v, w) => w.Write(v), r => r.ReadDouble());
            Register<decimal>((v, w) => w.Write(v), r => r.ReadDecimal());
            Register<DateTime>((v, w) => w.Write(v.ToBinary()), r => DateTime.FromBinary(r.ReadInt64()));
            ms_formatters[typeof(string)] = new NullableFormatter<string>((v, w) => w.Write(v), r => r.ReadString());
            ms_formatters[typeof(byte[])] = new NullableFormatter<byte[]>((v, w) => { w.Write(v.Length); w.Write(v); }, r => r.ReadBytes(r.ReadInt32()));
            ms_formatters[typeof(Version)] = new NullableFormatter<Version>((v, w) => w.Write(v.ToString()), r => Version.Parse(r.ReadString()));
        }

        internal static void Register<T>(Action<T, BinaryWriter> write, Func<BinaryReader, T> read)
        {
            ms_formatters[typeof(T)] = new DelegateFormatter<T>(write, read);
        }

        public static Formatter<T> GetFormatter<T>()
        {
            object formatter;
            if (ms_formatters.TryGetValue(typeof(T), out formatter))
                return (Formatter<T>)formatter;
            // Not cached before it is made: a formatter's own fields may ask for other formatters.
            formatter = Create(typeof(T));
            return (Formatter<T>)ms_formatters.GetOrAdd(typeof(T), formatter);
        }

        private static object Create(Type type)
        {
            if (type.IsEnum)
                return Activator.CreateInstance(typeof(EnumFormatter<>).MakeGenericType(type));
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                return Activator.CreateInstance(typeof(ListFormatter<>).MakeGenericType(type.GetGenericArguments()));
            SerializableFormatterAttribute attribute = type.GetCustomAttribute<SerializableFormatterAttribute>(false);
            if (attribute != null)
            {
                Type formatterType = attribute.FormatterType;
                if (formatterType.IsGenericTypeDefinition)
                    formatterType = formatterType.MakeGenericType(type.GetGenericArguments());
                return Activator.CreateInstance(formatterType, true);
            }
            throw new NotSupportedException("No formatter for " + type.FullName);
        }
    }
}
