// Stand-in for the host framework's EnumHelper.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quest.Shared.Utils
{
    public static class EnumHelper
    {
        /// <summary>The members of the enum, less the ones given.</summary>
        public static IEnumerable<T> GetValues<T>(params T[] except)
        {
            return Enum.GetValues(typeof(T)).Cast<T>().Distinct().Except(except);
        }
    }
}
