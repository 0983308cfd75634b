// Stand-in for the host framework's tree levels and tree groups.
using System;
using Quest.Shared;
using Quest.Shared.Dictionary;

namespace Quest.Schema.Common.Interfaces
{
    public abstract class CommonLevels
    {
        /// <summary>The root of the model tree.</summary>
        public const byte Tree = 1;

        protected CommonLevels()
        {
        }
    }

    public static class TreeLevels
    {
        public sealed class LevelInfoDictionary : InfoDictionaryBase<byte, LevelInfo>
        {
            public LevelInfoDictionary(string name) : base(name)
            {
            }
        }

        public sealed class LevelInfo : InfoBase<byte, LevelInfo>
        {
            public LevelInfo(byte level, LevelInfoDictionary dictionary, params string[] names) : base(level, dictionary, names)
            {
            }
        }
    }
}

namespace Quest.Schema.Common.Interfaces.Tree.Groups
{
    public enum GroupConfig
    {
        None = 0
    }

    public sealed class GroupInfoDictionary : InfoDictionaryBase<short, GroupInfo>
    {
        public GroupInfoDictionary() : base("Groups")
        {
        }

        public string GetIndexName(short index)
        {
            return this[index].Name;
        }
    }

    /// <summary>A group (pane) of the model tree.</summary>
    public sealed class GroupInfo : InfoBase<short, GroupInfo>
    {
        private static Func<short, string> ms_localize;

        public GroupInfo(short index, string name, GroupConfig config, GroupInfoDictionary dictionary, ProviderPlatforms platform) : base(index, dictionary, name)
        {
        }

        public static void SetLocalize(Func<short, string> localize)
        {
            ms_localize = localize;
        }

        public override string ToString()
        {
            return ms_localize == null ? Name : ms_localize(Index);
        }
    }
}
