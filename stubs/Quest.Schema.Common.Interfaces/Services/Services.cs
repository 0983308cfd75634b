// Stand-in for the host framework's service contracts that a back end implements.
using System;
using System.IO;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Shared.Data;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces
{
    /// <summary>Base of the services the host finds per platform.</summary>
    public abstract class GlobalService
    {
    }

    public abstract class OptionsService
    {
        public abstract ILocalizer<OptionInfo, string> OptionNameLocalizer { get; }

        public abstract ILocalizer<OptionInfo, string> OptionDescriptionLocalizer { get; }

        public abstract OptionInfoDictionary Options { get; }

        public abstract OptionsStorage GetOptions(bool fixedGroups, params OptionGroupInfo[] groups);
    }

    /// <summary>Writes and reads script runners; a null runner is a false flag.</summary>
    public abstract class ScriptRunnerService
    {
        public void Serialize(BinaryWriter writer, IScriptRunner runner)
        {
            writer.Write(runner != null);
            if (runner != null)
                SerializeNotNull(writer, runner);
        }

        public IScriptRunner Deserialize(BinaryReader reader)
        {
            return reader.ReadBoolean() ? DeserializeNotNull(reader) : null;
        }

        protected abstract void SerializeNotNull(BinaryWriter writer, IScriptRunner runner);

        protected abstract IScriptRunner DeserializeNotNull(BinaryReader reader);
    }
}

namespace Quest.Schema.Common.Interfaces.DataGrouping
{
    using Quest.Shared.Dictionary;

    /// <summary>A category objects are grouped by.</summary>
    public sealed class DataGroupInfo : InfoBase<short, DataGroupInfo>
    {
        public DataGroupInfo(short index, InfoDictionaryBase<short, DataGroupInfo> dictionary, string[] names) : base(index, dictionary, names)
        {
        }
    }

    public abstract class CommonDataGroups
    {
        public static readonly InfoDictionaryBase<short, DataGroupInfo> Dictionary = new InfoDictionaryBase<short, DataGroupInfo>("Common data grouping");

        public abstract class Indexes
        {
        }

        public abstract class Infos
        {
        }
    }
}
