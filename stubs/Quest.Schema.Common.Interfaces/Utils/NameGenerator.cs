// Stand-in for the host framework's name generators: an object's name from its search levels.
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Tree.Search;

namespace Quest.Schema.Common.Interfaces.Utils
{
    public abstract class NameGenerator
    {
        public abstract string Get(SearchLevels<string> levels);

        public abstract string GetByCount(SearchLevels<string> levels, int count);

        /// <summary>The names of the last count levels, outermost first.</summary>
        public static List<string> GetNames(SearchLevels<string> levels, int count)
        {
            List<string> names = new List<string>(count);
            for (int i = levels.Count - count; i < levels.Count; i++)
                names.Add(levels[i].Index);
            return names;
        }
    }

    /// <summary>Joins the names of the levels with '.'.</summary>
    public class StandardNameGenerator : NameGenerator
    {
        public override string Get(SearchLevels<string> levels)
        {
            return GetByCount(levels, levels.Count);
        }

        public override string GetByCount(SearchLevels<string> levels, int count)
        {
            return string.Join(".", GetNames(levels, count));
        }
    }
}
