// Stand-in for the host framework's divisors: the values that split a model by server kind.
using System;
using Quest.Shared;

namespace Quest.Schema.Common.Interfaces
{
    public abstract class Divisor
    {
        public abstract string CodeName { get; }

        /// <summary>The values of the divisor's parts, for display.</summary>
        internal abstract string ReadableName { get; }

        public override string ToString()
        {
            return CodeName;
        }
    }

    public abstract class Divisor<T> : Divisor
    {
        private readonly string m_codeName;

        protected Divisor(string codeName, T value, ProviderPlatforms platform)
        {
            m_codeName = codeName;
            Value = value;
            Platform = platform;
        }

        public override string CodeName
        {
            get { return m_codeName; }
        }

        public T Value { get; private set; }

        public ProviderPlatforms Platform { get; private set; }

        internal override string ReadableName
        {
            get
            {
                Version version = Value as Version;
                return version != null ? version.ToString(2) : Value.ToString();
            }
        }
    }

    /// <summary>A divisor for a range of values; its value is the lower bound of the range.</summary>
    public sealed class IntervalDivisor<T> : Divisor<T>, IComparable<IntervalDivisor<T>> where T : IComparable<T>
    {
        private IntervalDivisor(string codeName, T value, ProviderPlatforms platform) : base(codeName, value, platform)
        {
        }

        public static IntervalDivisor<T> Create(string codeName, T value, ProviderPlatforms platform)
        {
            return new IntervalDivisor<T>(codeName, value, platform);
        }

        public int CompareTo(IntervalDivisor<T> other)
        {
            return Value.CompareTo(other.Value);
        }
    }

    /// <summary>A divisor for one member of a set of values.</summary>
    public sealed class ArrayDivisor<T> : Divisor<T>
    {
        private ArrayDivisor(string codeName, T value, ProviderPlatforms platform) : base(codeName, value, platform)
        {
        }

        public static ArrayDivisor<T> Create(string codeName, T value, ProviderPlatforms platform)
        {
            return new ArrayDivisor<T>(codeName, value, platform);
        }
    }

    public class TwoPartDivisor<TFirst, TSecond> : Divisor where TFirst : Divisor where TSecond : Divisor
    {
        public TwoPartDivisor(TFirst first, TSecond second)
        {
            First = first;
            Second = second;
        }

        public TFirst First { get; private set; }

        public TSecond Second { get; private set; }

        public override string CodeName
        {
            get { return First.CodeName + "." + Second.CodeName; }
        }

        internal override string ReadableName
        {
            get { return First.ReadableName + " " + Second.ReadableName; }
        }
    }
}
