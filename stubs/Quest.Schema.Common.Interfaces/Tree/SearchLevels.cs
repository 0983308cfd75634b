// Stand-in for the host framework's search levels: the path of an object in the model tree.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Quest.Shared.Serialization;

namespace Quest.Schema.Common.Interfaces.Tree.Search
{
    /// <summary>A reference to an object: a path of levels, or a link.</summary>
    [SerializableFormatter(typeof(Formatter))]
    public abstract class SearchLevels
    {
        private static Func<int, string> ms_typeNameResolver = code => code.ToString("X8");
        private static Func<byte, string> ms_beginTreeLevelResolver = level => level.ToString();

        public abstract int LastLevelTypeIndex { get; }

        public static void SetTypeNameResolver(Func<int, string> resolver)
        {
            ms_typeNameResolver = resolver;
        }

        public static void SetBeginTreeLevelResolver(Func<byte, string> resolver)
        {
            ms_beginTreeLevelResolver = resolver;
        }

        protected static string ResolveTypeName(int typeIndex)
        {
            return ms_typeNameResolver(typeIndex);
        }

        protected static string ResolveBeginTreeLevel(byte level)
        {
            return ms_beginTreeLevelResolver(level);
        }

        /// <summary>A kind byte (0 a path of names, 1 a link), then the reference.</summary>
        private sealed class Formatter : ClassFormatter<SearchLevels>
        {
            private readonly Formatter<SearchLevels<string>> m_levels = Formatters.GetFormatter<SearchLevels<string>>();

            protected override void SerializeNotNullTo(SearchLevels value, BinaryWriter writer)
            {
                SearchLink link = value as SearchLink;
                writer.Write((byte)(link == null ? 0 : 1));
                if (link == null)
                    m_levels.SerializeTo((SearchLevels<string>)value, writer);
                else
                {
                    writer.Write(link.Link.LinkId);
                    writer.Write(link.LastLevelTypeIndex);
                }
            }

            protected override SearchLevels DeserializeNotNullFrom(BinaryReader reader)
            {
                if (reader.ReadByte() == 0)
                    return m_levels.DeserializeFrom(reader);
                int linkId = reader.ReadInt32();
                return new SearchLink(linkId, reader.ReadInt32());
            }
        }
    }

    /// <summary>A reference to an object by the id of a link, where no path is known.</summary>
    public sealed class SearchLink : SearchLevels
    {
        private readonly int m_typeIndex;

        public SearchLink(int linkId, int typeIndex)
        {
            Link = new LinkInfo(linkId);
            m_typeIndex = typeIndex;
        }

        public LinkInfo Link { get; private set; }

        public override int LastLevelTypeIndex
        {
            get { return m_typeIndex; }
        }

        public override bool Equals(object obj)
        {
            SearchLink other = obj as SearchLink;
            return other != null && other.Link.LinkId == Link.LinkId && other.m_typeIndex == m_typeIndex;
        }

        public override int GetHashCode()
        {
            return Link.LinkId;
        }

        public sealed class LinkInfo
        {
            public LinkInfo(int linkId)
            {
                LinkId = linkId;
            }

            public int LinkId { get; private set; }
        }
    }

    public sealed class SearchLevel<T>
    {
        public SearchLevel(T index, int typeIndex) : this(index, typeIndex, false)
        {
        }

        public SearchLevel(T index, int typeIndex, bool isDefaultIndex)
        {
            Index = index;
            TypeIndex = typeIndex;
            IsDefaultIndex = isDefaultIndex;
        }

        public T Index { get; private set; }

        public int TypeIndex { get; private set; }

        /// <summary>Whether the name was given by the server rather than by the user.</summary>
        public bool IsDefaultIndex { get; private set; }

        public override bool Equals(object obj)
        {
            SearchLevel<T> other = obj as SearchLevel<T>;
            return other != null && TypeIndex == other.TypeIndex && IsDefaultIndex == other.IsDefaultIndex && EqualityComparer<T>.Default.Equals(Index, other.Index);
        }

        public override int GetHashCode()
        {
            return TypeIndex ^ (Index == null ? 0 : Index.GetHashCode());
        }
    }

    /// <summary>The levels of an object's path, from the tree level of the first one down.</summary>
    [SerializableFormatter(typeof(SearchLevels<>.Formatter))]
    public class SearchLevels<T> : SearchLevels
    {
        public static readonly SearchLevels<T> Empty = new SearchLevels<T>(0);

        private readonly List<SearchLevel<T>> m_levels;

        public SearchLevels(byte beginTreeLevel, params SearchLevel<T>[] levels)
        {
            BeginTreeLevel = beginTreeLevel;
            m_levels = new List<SearchLevel<T>>(levels);
        }

        public byte BeginTreeLevel { get; private set; }

        public int Count
        {
            get { return m_levels.Count; }
        }

        public SearchLevel<T> this[int index]
        {
            get { return m_levels[index]; }
        }

        public SearchLevel<T> LastLevel
        {
            get { return m_levels[m_levels.Count - 1]; }
        }

        public override int LastLevelTypeIndex
        {
            get { return LastLevel.TypeIndex; }
        }

        public void Add(T index, int typeIndex)
        {
            m_levels.Add(new SearchLevel<T>(index, typeIndex));
        }

        public void Add(SearchLevel<T> level)
        {
            m_levels.Add(level);
        }

        public void RemoveLastLevel()
        {
            m_levels.RemoveAt(m_levels.Count - 1);
        }

        public SearchLevels<T> Clone()
        {
            return new SearchLevels<T>(BeginTreeLevel, m_levels.ToArray());
        }

        public T[] ToIndexArray()
        {
            return m_levels.Select(level => level.Index).ToArray();
        }

        public override bool Equals(object obj)
        {
            SearchLevels<T> other = obj as SearchLevels<T>;
            return other != null && BeginTreeLevel == other.BeginTreeLevel && m_levels.SequenceEqual(other.m_levels);
        }

        public override int GetHashCode()
        {
            return m_levels.Count == 0 ? BeginTreeLevel : LastLevel.GetHashCode();
        }

        private sealed class Formatter : ClassFormatter<SearchLevels<T>>
        {
            private readonly Formatter<T> m_index = Formatters.GetFormatter<T>();

            protected override void SerializeNotNullTo(SearchLevels<T> value, BinaryWriter writer)
            {
                writer.Write(value.BeginTreeLevel);
                writer.Write(value.Count);
                foreach (SearchLevel<T> level in value.m_levels)
                {
                    m_index.SerializeTo(level.Index, writer);
                    writer.Write(level.TypeIndex);
                    writer.Write(level.IsDefaultIndex);
                }
            }

            protected override SearchLevels<T> DeserializeNotNullFrom(BinaryReader reader)
            {
                SearchLevels<T> value = new SearchLevels<T>(reader.ReadByte());
                for (int i = reader.ReadInt32(); i > 0; i--)
                {
                    T index = m_index.DeserializeFrom(reader);
                    int typeIndex = reader.ReadInt32();
                    value.Add(new SearchLevel<T>(index, typeIndex, reader.ReadBoolean()));
                }
                return value;
            }
        }

        public override string ToString()
        {
            return ResolveBeginTreeLevel(BeginTreeLevel) + ": " + string.Join(" / ", m_levels.Select(level => level.Index + " (" + ResolveTypeName(level.TypeIndex) + ")"));
        }
    }
}
