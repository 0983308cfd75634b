// Stand-in for the host framework's search levels: the path of an object in the model tree.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quest.Schema.Common.Interfaces.Tree.Search
{
    /// <summary>A reference to an object: a path of levels, or a link.</summary>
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

        public override string ToString()
        {
            return ResolveBeginTreeLevel(BeginTreeLevel) + ": " + string.Join(" / ", m_levels.Select(level => level.Index + " (" + ResolveTypeName(level.TypeIndex) + ")"));
        }
    }
}
