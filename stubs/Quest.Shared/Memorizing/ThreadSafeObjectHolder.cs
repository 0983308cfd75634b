// Stand-in for the host framework's ThreadSafeObjectHolder: a value built once, on first use.
using System;

namespace Quest.Shared.Memorizing
{
    public sealed class ThreadSafeObjectHolder<T>
    {
        private readonly Lazy<T> m_value;

        public ThreadSafeObjectHolder(Func<T> factory)
        {
            m_value = new Lazy<T>(factory, true);
        }

        public T Value
        {
            get { return m_value.Value; }
        }
    }
}
