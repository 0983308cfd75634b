// Stand-in for the host framework's conditions: sets of divisors, tested with IsTrue.
using System;
using System.Linq;

namespace Quest.Schema.Common.Interfaces.Declarations
{
    public interface ICondition
    {
        string CodeName { get; }
    }

    public abstract class Condition<TDvsr> : ICondition
    {
        protected Condition(string codeName)
        {
            CodeName = codeName;
        }

        public string CodeName { get; private set; }

        /// <summary>The names of the parts, innermost first, joined by '.'.</summary>
        public virtual string ReversedCodeName
        {
            get { return CodeName; }
        }

        public abstract bool IsTrue(TDvsr divisor);

        public override string ToString()
        {
            return CodeName;
        }
    }

    /// <summary>Holds for the divisors from a lower bound on, or in [from, to).</summary>
    public sealed class IntervalCondition<TDvsr> : Condition<TDvsr> where TDvsr : IComparable<TDvsr>
    {
        private readonly TDvsr m_from;
        private readonly TDvsr m_to;
        private readonly bool m_bounded;

        private IntervalCondition(string codeName, TDvsr from, TDvsr to, bool bounded) : base(codeName)
        {
            m_from = from;
            m_to = to;
            m_bounded = bounded;
        }

        public static Condition<TDvsr> EqualOrMore(string codeName, TDvsr from)
        {
            return new IntervalCondition<TDvsr>(codeName, from, default(TDvsr), false);
        }

        public static Condition<TDvsr> Only(string codeName, TDvsr from, TDvsr to)
        {
            return new IntervalCondition<TDvsr>(codeName, from, to, true);
        }

        public override bool IsTrue(TDvsr divisor)
        {
            return divisor.CompareTo(m_from) >= 0 && (!m_bounded || divisor.CompareTo(m_to) < 0);
        }
    }

    /// <summary>Holds for the divisors it lists.</summary>
    public sealed class ArrayCondition<TDvsr> : Condition<TDvsr>
    {
        private readonly TDvsr[] m_values;

        private ArrayCondition(string codeName, TDvsr[] values) : base(codeName)
        {
            m_values = values;
        }

        public static Condition<TDvsr> Create(string codeName, params TDvsr[] values)
        {
            return new ArrayCondition<TDvsr>(codeName, values);
        }

        public override bool IsTrue(TDvsr divisor)
        {
            return m_values.Contains(divisor);
        }
    }

    /// <summary>Holds for a two-part divisor when both parts hold.</summary>
    public sealed class TwoPartCondition<TFirst, TSecond, TDvsr> : Condition<TDvsr>
        where TFirst : Divisor where TSecond : Divisor where TDvsr : TwoPartDivisor<TFirst, TSecond>
    {
        private TwoPartCondition(Condition<TFirst> first, Condition<TSecond> second) : base(first.CodeName + "." + second.CodeName)
        {
            First = first;
            Second = second;
        }

        public static TwoPartCondition<TFirst, TSecond, TDvsr> Create(Condition<TFirst> first, Condition<TSecond> second)
        {
            return new TwoPartCondition<TFirst, TSecond, TDvsr>(first, second);
        }

        public Condition<TFirst> First { get; private set; }

        public Condition<TSecond> Second { get; private set; }

        public override string ReversedCodeName
        {
            get { return Second.ReversedCodeName + "." + First.ReversedCodeName; }
        }

        public override bool IsTrue(TDvsr divisor)
        {
            return First.IsTrue(divisor.First) && Second.IsTrue(divisor.Second);
        }
    }
}
