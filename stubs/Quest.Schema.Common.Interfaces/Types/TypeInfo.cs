// Stand-in for the host framework's type catalogue: type infos by code, groups, extensions and bit tests.
using System;
using System.Collections.Generic;
using System.Text;
using Quest.Schema.Common.Interfaces.Types.Extension;
using Quest.Shared;
using Quest.Shared.Dictionary;

namespace Quest.Schema.Common.Interfaces
{
    public static class BitWorker
    {
        public static bool ContainsBitMask(int value, int mask)
        {
            return (value & mask) == mask;
        }

        public static bool ContainsBitMask(int value, int[] masks)
        {
            foreach (int mask in masks)
                if (ContainsBitMask(value, mask))
                    return true;
            return false;
        }
    }
}

namespace Quest.Schema.Common.Interfaces.Types
{
    [Flags]
    public enum TypeInfoConfig
    {
        None = 0,
        Named = 1,
        Level = 2,
        Scope = 4,
        Connectable = 8,
        Context = 16
    }

    public sealed class TypeInfoDictionary : InfoDictionaryBase<int, TypeInfo>
    {
        public TypeInfoDictionary(string name) : base(name)
        {
        }
    }

    /// <summary>A kind of object, keyed by its type code.</summary>
    public sealed class TypeInfo : InfoBase<int, TypeInfo>
    {
        public TypeInfo(ProviderPlatforms platform, int index, string name, TypeInfoDictionary dictionary, TypeInfoConfig config, ExtensionInfoList extensionInfos, TypeGroup group, Func<int, bool> isChild)
            : base(index, dictionary, name)
        {
            ExtensionInfos = extensionInfos ?? new ExtensionInfoList(new ExtensionInfo[0]);
            Group = group;
        }

        public TypeInfo(ProviderPlatforms platform, int index, string name, TypeInfoDictionary dictionary, TypeInfoConfig config, TypeGroup group, Func<int, bool> isChild)
            : this(platform, index, name, dictionary, config, null, group, isChild)
        {
        }

        public ExtensionInfoList ExtensionInfos { get; private set; }

        public TypeGroup Group { get; private set; }

        public bool IsGroup
        {
            get { return Group != null; }
        }
    }

    /// <summary>The member codes of a group kind; a member matches every code that holds all its bits.</summary>
    public sealed class TypeGroup
    {
        private readonly int[] m_indexes;

        public TypeGroup(int[] indexes)
        {
            m_indexes = indexes;
        }

        public IEnumerable<int> Indexes
        {
            get { return m_indexes; }
        }

        public bool Contains(int typeIndex)
        {
            return BitWorker.ContainsBitMask(typeIndex, m_indexes);
        }
    }

    public abstract class TypeIndexes
    {
        protected TypeIndexes()
        {
        }
    }

    public class IsTypeChildStarategiesBase
    {
        public static bool Child(int parentTypeIndex)
        {
            return true;
        }

        public static bool NotChild(int parentTypeIndex)
        {
            return false;
        }
    }
}

namespace Quest.Schema.Common.Interfaces.Types.Extension
{
    /// <summary>Names the bits of a type code under a mask.</summary>
    public sealed class ExtensionInfo
    {
        private readonly Func<int, string> m_getName;

        public ExtensionInfo(int mask, string name, Func<int, string> getName, int[] values)
        {
            m_getName = getName;
        }

        public string GetName(int typeIndex)
        {
            return m_getName(typeIndex);
        }
    }

    public sealed class ExtensionInfoList : List<ExtensionInfo>
    {
        public ExtensionInfoList(ExtensionInfo[] infos) : base(infos)
        {
        }

        /// <summary>"_" and the name of each extension that names a part of the code.</summary>
        public string ConvertToString(int typeIndex)
        {
            StringBuilder builder = new StringBuilder();
            foreach (ExtensionInfo info in this)
            {
                string name = info.GetName(typeIndex);
                if (!string.IsNullOrEmpty(name))
                    builder.Append('_').Append(name);
            }
            return builder.ToString();
        }
    }
}
