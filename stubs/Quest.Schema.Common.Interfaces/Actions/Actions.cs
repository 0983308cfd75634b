// Stand-in for the host framework's script actions: action infos, action contents and their overviews.
using System;
using System.Collections.Generic;
using System.IO;
using Quest.Schema.Common.Interfaces.Actions.Contents;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Shared;
using Quest.Shared.Dictionary;
using Quest.Shared.Serialization;

namespace Quest.Schema.Common.Interfaces.Actions.Contents
{
    /// <summary>The data of one action in a script.</summary>
    public abstract class ActionContent
    {
        protected ActionContent()
        {
        }

        protected ActionContent(ActionContent original)
        {
        }

        public abstract ActionContent Copy();

        public virtual void Serialize(BinaryWriter writer)
        {
        }

        public virtual void Deserialize(BinaryReader reader)
        {
        }

        public virtual string GetDiagnosticString()
        {
            return GetType().Name;
        }
    }

    /// <summary>An action on one object, Obj.</summary>
    public class DDLActionContent : ActionContent
    {
        protected static readonly Formatter<SearchLevels<string>> SearchLevelsFormatter = Formatters.GetFormatter<SearchLevels<string>>();

        public DDLActionContent()
        {
        }

        protected DDLActionContent(DDLActionContent original) : base(original)
        {
            Obj = original.Obj;
        }

        public SearchLevels<string> Obj { get; set; }

        public override ActionContent Copy()
        {
            return new DDLActionContent(this);
        }

        public override void Serialize(BinaryWriter writer)
        {
            base.Serialize(writer);
            SearchLevelsFormatter.SerializeTo(Obj, writer);
        }

        public override void Deserialize(BinaryReader reader)
        {
            base.Deserialize(reader);
            Obj = SearchLevelsFormatter.DeserializeFrom(reader);
        }
    }
}

namespace Quest.Schema.Common.Interfaces.Actions
{
    public enum ActionConfiguration
    {
        None = 0,
        StoreAsGlobal = 1
    }

    public abstract class ActionInfo : InfoBase<short, ActionInfo>
    {
        protected ActionInfo(short index, string name, InfoDictionaryBase<short, ActionInfo> dictionary, ProviderPlatforms platform, ActionConfiguration configuration)
            : base(index, dictionary, name)
        {
            Platform = platform;
            Configuration = configuration;
        }

        public ProviderPlatforms Platform { get; private set; }

        public ActionConfiguration Configuration { get; private set; }

        public abstract Type ContentType { get; }
    }

    public sealed class ActionInfo<T> : ActionInfo where T : ActionContent
    {
        public ActionInfo(short index, string name, InfoDictionaryBase<short, ActionInfo> dictionary, ProviderPlatforms platform, ActionConfiguration configuration)
            : base(index, name, dictionary, platform, configuration)
        {
        }

        public override Type ContentType
        {
            get { return typeof(T); }
        }
    }

    /// <summary>The action infos of one platform.</summary>
    public abstract class CommonInfoDeclarations : IInfoDictionaryHolder<short, ActionInfo>
    {
        private readonly InfoDictionaryBase<short, ActionInfo> m_dictionary;

        protected CommonInfoDeclarations()
        {
            m_dictionary = new InfoDictionaryBase<short, ActionInfo>(GetType().Name);
        }

        IInfoDictionary<short, ActionInfo> IInfoDictionaryHolder<short, ActionInfo>.Dictionary
        {
            get { return m_dictionary; }
        }

        protected abstract ProviderPlatforms Platform { get; }

        protected ActionInfo<T> CreateInstance<T>(short index, string name, ActionConfiguration configuration = ActionConfiguration.None) where T : ActionContent
        {
            return new ActionInfo<T>(index, name, m_dictionary, Platform, configuration);
        }
    }

    public abstract class CommonScriptActions
    {
        protected CommonScriptActions()
        {
        }

        public abstract class Indexes
        {
            public const short Exec = 1;

            protected Indexes()
            {
            }
        }
    }

    public abstract class CommonActionRecordTypes
    {
        public const int Exec = 1;

        public static readonly List<int> List = new List<int> { Exec };
    }

    /// <summary>A read-only view of an action's content, for display.</summary>
    public abstract class ActionOverviewContent
    {
    }
}

namespace Quest.Shared.Actions
{
    /// <summary>Base of the helpers that edit what action contents keep internal.</summary>
    public abstract class ActionEditCommonHelper
    {
    }
}
