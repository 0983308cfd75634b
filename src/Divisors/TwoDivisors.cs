/*
 * Static access point for divisors that pair a source version and edition with a target version
 * and edition. It holds the shared TwoDivisorValues and TwoDivisorConditions instances.
 */
using System;

using Quest.Schema.Common.Interfaces;


namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    public static class TwoDivisors
    {
        /// <summary>
        /// Having an explicit static constructor, even an empty one, means the fields below are set
        /// on the first use of the type rather than at any earlier time the runtime chooses.
        /// </summary>
        static TwoDivisors ()
        {
        }


        public static TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
            GetDivisor (TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> sourceDivisor, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> targetDivisor)
        {
            // Narrows step by step: source edition, then source version, then target edition, then
            // target version.
            return NormalizedValues.GetDivisor (sourceDivisor.Second.Value).GetDivisor (sourceDivisor.First.Value).GetDivisor (targetDivisor.Second.Value).GetDivisor (targetDivisor.First.Value);
        }

        public static readonly ITwoDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>
            NormalizedValues = TwoDivisorValues.Instance;

        public static readonly ITwoDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>
            Conditions = TwoDivisorConditions.Instance;
    }
}
