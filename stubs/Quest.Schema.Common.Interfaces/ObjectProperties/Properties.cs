// Stand-in for the host framework's object properties: property infos, values, holders and contexts.
using System;
using System.Collections.Generic;
using System.IO;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Shared;
using Quest.Shared.Dictionary;
using Quest.Shared.Serialization;

namespace Quest.Schema.Common.Interfaces.ObjectProperties
{
    [Flags]
    public enum ObjectPropertyState
    {
        None = 0,
        Create = 1,
        Alter = 2,
        Drop = 4,
        Normal = Create | Alter | Drop,
        ExtensionOnly = 8
    }

    public sealed class PropertyInfoDictionary : InfoDictionaryBase<short, PropertyInfo>
    {
        public PropertyInfoDictionary(string name) : base(name)
        {
        }
    }

    /// <summary>A property of the model's objects, by number.</summary>
    public abstract class PropertyInfo : InfoBase<short, PropertyInfo>
    {
        protected PropertyInfo(short index, string name, PropertyInfoDictionary dictionary, ObjectPropertyState state, ProviderPlatforms platform)
            : base(index, dictionary, name)
        {
            State = state;
            Platform = platform;
        }

        public ObjectPropertyState State { get; private set; }

        public ProviderPlatforms Platform { get; private set; }

        public abstract Type ValueType { get; }
    }

    public class PropertyInfo<T> : PropertyInfo
    {
        public PropertyInfo(short index, string name, PropertyInfoDictionary dictionary, ObjectPropertyState state = ObjectPropertyState.Normal, Formatter<T> formatter = null, ProviderPlatforms Platform = ProviderPlatforms.All)
            : base(index, name, dictionary, state, Platform)
        {
            Formatter = formatter ?? Formatters.GetFormatter<T>();
        }

        public Formatter<T> Formatter { get; private set; }

        public override Type ValueType
        {
            get { return typeof(T); }
        }
    }

    /// <summary>The extension bits of an object's type code (define, language, sub-kind), as a property.</summary>
    public sealed class ExtensionPropertyInfo : PropertyInfo<int>
    {
        public ExtensionPropertyInfo(short index, string name, PropertyInfoDictionary dictionary, ObjectPropertyState state, ProviderPlatforms platform)
            : base(index, name, dictionary, state, null, platform)
        {
        }
    }

    public static class ObjPropertyFormatters
    {
        /// <summary>A number of any numeric type, written with its type so it reads back as the same type.</summary>
        public static readonly Formatter<object> MultiNumber = new MultiNumberFormatter();

        private sealed class MultiNumberFormatter : Formatter<object>
        {
            public override void SerializeTo(object value, BinaryWriter writer)
            {
                TypeCode code = Convert.GetTypeCode(value);
                writer.Write((byte)code);
                switch (code)
                {
                    case TypeCode.Empty: break;
                    case TypeCode.SByte: writer.Write((sbyte)value); break;
                    case TypeCode.Byte: writer.Write((byte)value); break;
                    case TypeCode.Int16: writer.Write((short)value); break;
                    case TypeCode.UInt16: writer.Write((ushort)value); break;
                    case TypeCode.Int32: writer.Write((int)value); break;
                    case TypeCode.UInt32: writer.Write((uint)value); break;
                    case TypeCode.Int64: writer.Write((long)value); break;
                    case TypeCode.UInt64: writer.Write((ulong)value); break;
                    case TypeCode.Single: writer.Write((float)value); break;
                    case TypeCode.Double: writer.Write((double)value); break;
                    case TypeCode.Decimal: writer.Write((decimal)value); break;
                    default: throw new ArgumentException("Not a number: " + value, nameof(value));
                }
            }

            public override object DeserializeFrom(BinaryReader reader)
            {
                switch ((TypeCode)reader.ReadByte())
                {
                    case TypeCode.Empty: return null;
                    case TypeCode.SByte: return reader.ReadSByte();
                    case TypeCode.Byte: return reader.ReadByte();
                    case TypeCode.Int16: return reader.ReadInt16();
                    case TypeCode.UInt16: return reader.ReadUInt16();
                    case TypeCode.Int32: return reader.ReadInt32();
                    case TypeCode.UInt32: return reader.ReadUInt32();
                    case TypeCode.Int64: return reader.ReadInt64();
                    case TypeCode.UInt64: return reader.ReadUInt64();
                    case TypeCode.Single: return reader.ReadSingle();
                    case TypeCode.Double: return reader.ReadDouble();
                    case TypeCode.Decimal: return reader.ReadDecimal();
                    default: throw new InvalidDataException("Not a number type");
                }
            }
        }
    }

    /// <summary>What the model knows about the objects of one server.</summary>
    public abstract class PropertyHolderContextBase
    {
    }
}

namespace Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues
{
    public interface IPropertyValue
    {
        object Value { get; }
    }

    public interface IPropertyValue<T> : IPropertyValue
    {
        new T Value { get; }
    }

    public class PropertyValue<T> : IPropertyValue<T>
    {
        public PropertyValue(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }

        object IPropertyValue.Value
        {
            get { return Value; }
        }
    }

    public sealed class ContextDefaultInfoDictionary : InfoDictionaryBase<short, ContextDefaultInfo>
    {
        public ContextDefaultInfoDictionary(string name) : base(name)
        {
        }
    }

    /// <summary>A value the context supplies when an object is made, by number.</summary>
    public abstract class ContextDefaultInfo : InfoBase<short, ContextDefaultInfo>
    {
        protected ContextDefaultInfo(short index, string name, ContextDefaultInfoDictionary dictionary) : base(index, dictionary, name)
        {
        }
    }

    public sealed class ContextDefaultInfo<T> : ContextDefaultInfo
    {
        public ContextDefaultInfo(short index, string name, ContextDefaultInfoDictionary dictionary) : base(index, name, dictionary)
        {
        }
    }
}

namespace Quest.Schema.Common.Interfaces
{
    /// <summary>The property values of a model object.</summary>
    public interface IPropertyValues
    {
        /// <summary>The value, or null when the object has none.</summary>
        IPropertyValue<T> GetProperty<T>(PropertyInfo<T> info);

        bool TryGetNotNullProperty<T>(PropertyInfo<T> info, out IPropertyValue<T> value);
    }

    /// <summary>A model object, as the host hands it in.</summary>
    public interface IPropertyHolder
    {
        int TypeIndex { get; }

        string Name { get; }

        IPropertyHolder Parent { get; }

        IPropertyValues Properties { get; }

        IEnumerable<IPropertyHolder> GetChildren(int[] typeIndexes);

        SearchLevels<string> ResolveLevels(SearchLevels levels);
    }
}
