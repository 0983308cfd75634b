// Stand-in for the host framework's StringHelper.
using System.Collections.Generic;

namespace Quest.Shared.Utils
{
    public static class StringHelper
    {
        public static string CombineWithDelimiter<T>(string delimiter, IEnumerable<T> values)
        {
            return string.Join(delimiter, values);
        }
    }
}
