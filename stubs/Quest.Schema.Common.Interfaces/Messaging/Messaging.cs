// Stand-in for the host framework's messages: message infos by index, their arguments, modules and catalogues.
using System;
using System.Linq;
using Quest.Schema.Common.Interfaces.Messaging;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Shared;
using Quest.Shared.Decorators.Values;
using Quest.Shared.Dictionary;
using Quest.Shared.Serialization;

namespace Quest.Schema.Common.Interfaces.Messaging
{
    public enum MessageTypes
    {
        Error,
        Warning,
        Information
    }

    public enum GridMessageTypes
    {
        None = 0,
        Error,
        Warning,
        Information,
        User
    }

    /// <summary>A part of the tool that raises messages; its index is the top byte of its messages' indexes.</summary>
    public sealed class ModuleInfo : InfoBase<int, ModuleInfo>
    {
        public ModuleInfo(int index, string name, InfoDictionaryBase<int, ModuleInfo> dictionary) : base(index, dictionary, name)
        {
        }
    }

    public abstract class MessageArgumentInfo : InfoBase<short, MessageArgumentInfo>
    {
        protected MessageArgumentInfo(short index, string name, InfoDictionaryBase<short, MessageArgumentInfo> dictionary) : base(index, dictionary, name)
        {
        }
    }

    public sealed class MessageArgumentInfo<T> : MessageArgumentInfo
    {
        public MessageArgumentInfo(short index, string name, InfoDictionaryBase<short, MessageArgumentInfo> dictionary, Formatter<T> formatter)
            : base(index, name, dictionary)
        {
            Formatter = formatter;
        }

        /// <summary>Writes the argument's values; null where they are not written.</summary>
        public Formatter<T> Formatter { get; private set; }
    }

    public sealed class MessageInfo : InfoBase<int, MessageInfo>
    {
        public MessageInfo(int index, string name, InfoDictionaryBase<int, MessageInfo> dictionary, MessageTypes type, ModuleInfo module, ProviderPlatforms platform, MessageArgumentInfo[] arguments)
            : base(index, dictionary, name)
        {
            Type = type;
            Module = module;
            Platform = platform;
            Arguments = arguments;
        }

        public MessageTypes Type { get; private set; }

        public ModuleInfo Module { get; private set; }

        public ProviderPlatforms Platform { get; private set; }

        public MessageArgumentInfo[] Arguments { get; private set; }
    }

    /// <summary>A raised message: its info and the values of its arguments, in order.</summary>
    public sealed class Message
    {
        public Message(MessageInfo info, params IValue[] values)
        {
            if (values.Length != info.Arguments.Length)
                throw new ArgumentException(info.Name + " takes " + info.Arguments.Length + " arguments", nameof(values));
            Info = info;
            Values = values;
        }

        public MessageInfo Info { get; private set; }

        public IValue[] Values { get; private set; }
    }
}

namespace Quest.Schema.Common.Interfaces
{
    public static class ModuleInfos
    {
        public static readonly InfoDictionaryBase<int, ModuleInfo> Dictionary = new InfoDictionaryBase<int, ModuleInfo>("Modules");

        public static readonly ModuleInfo Parser = new ModuleInfo(CommonMessages.Indexes.Parser.ModuleIndex, "Parser", Dictionary);
        public static readonly ModuleInfo Synchronizer = new ModuleInfo(CommonMessages.Indexes.Synchronizer.ModuleIndex, "Synchronizer", Dictionary);
        public static readonly ModuleInfo SourcesLoader = new ModuleInfo(0x09000000, "SourcesLoader", Dictionary);
        public static readonly ModuleInfo CompatibilityChecker = new ModuleInfo(CommonMessages.Indexes.CompatibilityChecker.ModuleIndex, "CompatibilityChecker", Dictionary);
        public static readonly ModuleInfo Adaptation = new ModuleInfo(0x12000000, "Adaptation", Dictionary);
    }

    /// <summary>The common message catalogue that each platform's catalogue extends.</summary>
    public abstract class CommonMessages
    {
        public abstract class Indexes
        {
            /// <summary>The module index: the top byte of the message index.</summary>
            public static int GetModuleIndexFromMessageIndex(int index)
            {
                return index & unchecked((int)0xFF000000);
            }

            public abstract class Validation { }
            public abstract class Parser { public const int ModuleIndex = 0x01000000; }
            public abstract class Emulator { }
            public abstract class Synchronizer { public const int ModuleIndex = 0x04000000; }
            public abstract class ScriptGenerator { }
            public abstract class CompatibilityChecker { public const int ModuleIndex = 0x11000000; }
            public abstract class Compare { }
        }

        public abstract class Validation { }
        public abstract class Parser { }
        public abstract class Emulator { }
        public abstract class ScriptGenerator { }
        public abstract class Synchronizer { }
        public abstract class CompatibilityChecker { }
        public abstract class SourcesLoader { }
        public abstract class Compare { }
    }

    /// <summary>The arguments that messages of every platform take.</summary>
    public abstract class CommonMsgArguments
    {
        public static readonly InfoDictionaryBase<short, MessageArgumentInfo> Dictionary = new InfoDictionaryBase<short, MessageArgumentInfo>("Common Message Arguments");

        public static readonly MessageArgumentInfo Number = Create<int>(Indexes.Number, "Number");
        public static readonly MessageArgumentInfo Range = Create<string>(Indexes.Range, "Range");
        public static readonly MessageArgumentInfo Property = new MessageArgumentInfo<PropertyInfo>(Indexes.Property, "Property", Dictionary, null);
        public static readonly MessageArgumentInfo ScriptPoint = Create<string>(Indexes.ScriptPoint, "ScriptPoint");
        public static readonly MessageArgumentInfo Obj = Create<SearchLevels<string>>(Indexes.Obj, "Obj");
        public static readonly MessageArgumentInfo ObjName = Create<string>(Indexes.ObjName, "ObjName");
        public static readonly MessageArgumentInfo ReplaceObj = Create<SearchLevels<string>>(Indexes.ReplaceObj, "ReplaceObj");
        public static readonly MessageArgumentInfo Id = Create<int>(Indexes.Id, "Id");

        private static MessageArgumentInfo Create<T>(short index, string name)
        {
            return new MessageArgumentInfo<T>(index, name, Dictionary, Formatters.GetFormatter<T>());
        }

        public abstract class Indexes
        {
            public const short Number = 101;
            public const short Range = 102;
            public const short Property = 103;
            public const short ScriptPoint = 104;
            public const short Obj = 105;
            public const short ObjName = 106;
            public const short ReplaceObj = 107;
            public const short Id = 108;

            protected Indexes()
            {
            }
        }
    }
}
