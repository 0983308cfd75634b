// Stand-in for the host framework's NullList: one shared empty list that can't be changed.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Quest.Shared.Collections
{
    public sealed class NullList<T> : ReadOnlyCollection<T>
    {
        public static readonly NullList<T> Instance = new NullList<T>();

        private NullList() : base(new T[0])
        {
        }
    }
}
