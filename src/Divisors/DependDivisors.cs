/*
 * Combines a version interval and engine editions with a dependency load type into one divisor. It
 * also maps a condition onto the condition in another set that has the same name suffix.
 */
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.MSSQL.Interfaces.Dependencies;
using System;
using System.Linq;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    using MainVersionDivisor = IntervalDivisor<Version>;
    using SuppVersionDivisor = TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>;

    public static class DependDivisors
    {
        public static TwoPartDivisor<MainVersionDivisor, SuppVersionDivisor> GetDivisor(TwoPartDivisor<MainVersionDivisor, ArrayDivisor<ServerEngineEditions>> first, DependLoadTypes loadDependType)
        {
            // Starts from the normalized group for the load type, narrows it by the editions in
            // first.Second, then by the version interval in first.First.
            return NormalizedValues.GetGroup(loadDependType).GetDivisor(first.Second.Value).GetDivisor(first.First.Value);
        }

        public static Condition<TwoPartDivisor<MainVersionDivisor, SuppVersionDivisor>> ConvertCondition(Condition<TwoPartDivisor<MainVersionDivisor, SuppVersionDivisor>> condition, IDivisorConditions<TwoPartDivisor<MainVersionDivisor, SuppVersionDivisor>> divisorConditions)
        {
            // Keeps the name from its first '.' onward, so "x.y" yields ".y". A name without '.'
            // gives IndexOf -1, and Substring then throws.
            string suffix = condition.ReversedCodeName.Substring(condition.ReversedCodeName.IndexOf("."));
            // First throws InvalidOperationException when no condition in the set ends with that
            // suffix.
            return divisorConditions.List.First(cond => cond.ReversedCodeName.EndsWith(suffix));
        }


        public static readonly IDependDivisorConditions<TwoPartDivisor<MainVersionDivisor, SuppVersionDivisor>> Conditions = DependDivisorConditions.Instance;
        public static readonly IDependDivisorValues<TwoPartDivisor<MainVersionDivisor, SuppVersionDivisor>> NormalizedValues = DependDivisorValues.Instance;
    }
}
