// Stand-in for the host framework's options: option infos by index, groups, aliases and the values of one platform.
using System;
using System.Collections.Generic;
using Quest.Shared;
using Quest.Shared.Dictionary;
using Quest.Shared.Serialization;

namespace Quest.Schema.Common.Interfaces.Options
{
    public sealed class OptionGroupInfo
    {
        public OptionGroupInfo(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }

    public static class OptionGroups
    {
        public static class Snapshot
        {
            public static readonly OptionGroupInfo DefaultInstance = new OptionGroupInfo("Snapshot.DefaultInstance");
        }

        public static class Model
        {
            public static readonly OptionGroupInfo Compare = new OptionGroupInfo("Model.Compare");
            public static readonly OptionGroupInfo Adaptation = new OptionGroupInfo("Model.Adaptation");
        }
    }

    public abstract class OptionInfo : InfoBase<int, OptionInfo>
    {
        protected OptionInfo(int index, string name, OptionInfoDictionary dictionary, ProviderPlatforms platforms, OptionGroupInfo groupInfo)
            : base(index, dictionary, name)
        {
            Platforms = platforms;
            Group = groupInfo;
            Dictionary = dictionary;
        }

        internal OptionInfoDictionary Dictionary { get; private set; }

        public ProviderPlatforms Platforms { get; private set; }

        public OptionGroupInfo Group { get; private set; }
    }

    /// <summary>A typed option, with a default per platform.</summary>
    public class OptionInfo<T> : OptionInfo
    {
        private readonly Func<ProviderPlatforms, T> m_defaultMethod;
        private readonly Func<T, T> m_copyMethod;

        public OptionInfo(int index, string name, OptionInfoDictionary dictionary, ProviderPlatforms platforms, Formatter<T> formatter,
            IEqualityComparer<T> comparer, OptionGroupInfo groupInfo, Func<ProviderPlatforms, T> defaultMethod,
            Func<T, T> copyMethod = null, Func<ProviderPlatforms, T> startInitializationMethod = null)
            : base(index, name, dictionary, platforms, groupInfo)
        {
            m_defaultMethod = defaultMethod;
            m_copyMethod = copyMethod;
        }

        public T GetDefault(ProviderPlatforms platform)
        {
            return m_defaultMethod == null ? default(T) : m_defaultMethod(platform);
        }

        public T Copy(T value)
        {
            return m_copyMethod == null ? value : m_copyMethod(value);
        }
    }

    /// <summary>Options by index; options tied by an alias share one value.</summary>
    public sealed class OptionInfoDictionary : InfoDictionaryBase<int, OptionInfo>
    {
        private readonly Dictionary<OptionInfo, OptionInfo> m_aliases = new Dictionary<OptionInfo, OptionInfo>();
        private readonly List<Action<OptionInfoDictionary>> m_pendingAliases = new List<Action<OptionInfoDictionary>>();
        private int m_suspendAliases;

        public OptionInfoDictionary(string name, params OptionInfoDictionary[] parents) : base(name, parents)
        {
        }

        /// <summary>While above zero, aliases are held back; they are tied when it comes back to zero.</summary>
        public int SuspendAliases
        {
            get { return m_suspendAliases; }
            set
            {
                m_suspendAliases = value;
                while (m_suspendAliases == 0 && m_pendingAliases.Count > 0)
                {
                    Action<OptionInfoDictionary> initialize = m_pendingAliases[0];
                    m_pendingAliases.RemoveAt(0);
                    initialize(this);
                }
            }
        }

        public void InitializeAliases(Action<OptionInfoDictionary> initialize)
        {
            m_pendingAliases.Add(initialize);
            SuspendAliases = m_suspendAliases;
        }

        /// <summary>Ties the options to the first one: they all share its value.</summary>
        public void AddAlias<T>(OptionInfo<T> option, params OptionInfo<T>[] aliases)
        {
            foreach (OptionInfo<T> alias in aliases)
                m_aliases[alias] = option;
        }

        /// <summary>The option whose value this option shares.</summary>
        public OptionInfo Resolve(OptionInfo option)
        {
            OptionInfo root;
            while (m_aliases.TryGetValue(option, out root))
                option = root;
            return option;
        }
    }

    /// <summary>The values of the options of some groups, for one platform.</summary>
    public sealed class OptionsStorage
    {
        private readonly Dictionary<OptionInfo, object> m_values = new Dictionary<OptionInfo, object>();
        private readonly HashSet<OptionGroupInfo> m_groups;
        private readonly bool m_fixedGroups;

        public OptionsStorage(ProviderPlatforms platform, bool fixedGroups, params OptionGroupInfo[] groups)
        {
            Platform = platform;
            m_fixedGroups = fixedGroups;
            m_groups = new HashSet<OptionGroupInfo>(groups);
        }

        public ProviderPlatforms Platform { get; private set; }

        public T Get<T>(OptionInfo<T> option)
        {
            object value;
            return m_values.TryGetValue(Key(option), out value) ? option.Copy((T)value) : option.GetDefault(Platform);
        }

        public void Set<T>(OptionInfo<T> option, T value)
        {
            m_values[Key(option)] = value;
        }

        /// <summary>A fixed storage holds only the options of its groups; another one takes in the group of any option.</summary>
        private OptionInfo Key(OptionInfo option)
        {
            if (!m_groups.Contains(option.Group))
            {
                if (m_fixedGroups)
                    throw new ArgumentException("The option " + option.Name + " is not in this storage's groups", nameof(option));
                m_groups.Add(option.Group);
            }
            return option.Dictionary.Resolve(option);
        }
    }
}
