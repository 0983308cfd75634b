/*
 * Builds, once, six named sets of conditions, each pairing the shared two-version conditions with
 * one edition condition from EditionDivisors.Conditions. The private constructor wraps
 * TwoVersionDivisorConditions.Instance and one edition condition in a TwoVersionDivisorConditions,
 * and hands it the static Converter. Converter regroups a nested pair shaped ((version, (version,
 * editions)), editions) into (version, (editions, (version, editions))). That second shape is the
 * divisor type all six properties use. Outside code reaches the object only through the static
 * Instance field.
 */
using System;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    /// <summary>
    /// Both interfaces take the same four-level divisor: a version interval, then an edition array,
    /// then a second version interval with a second edition array.
    /// </summary>
    internal sealed class TwoDivisorConditions : ITwoDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>,
        IEditionDivisorCommonConditions<ITwoVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>>
    {
        /// <summary>
        /// This is the only instance, because the constructor is private. Every caller shares these
        /// six properties, which are set once during construction and have private setters.
        /// </summary>
        public static readonly TwoDivisorConditions Instance = new TwoDivisorConditions();

        /// <summary>
        /// Each property holds conditions over the regrouped divisor, not over the nested shape
        /// that TwoVersionDivisorConditions is built from.
        /// </summary>
        public ITwoVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>,
            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>,
                ArrayDivisor<ServerEngineEditions>>>>>
            AllAzure { get; private set; }

        public ITwoVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>,
            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>,
                ArrayDivisor<ServerEngineEditions>>>>>
            SQLAzure { get; private set; }

        public ITwoVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>,
            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>,
                ArrayDivisor<ServerEngineEditions>>>>>
            SQLAzureFederation { get; private set; }

        public ITwoVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>,
            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>,
                ArrayDivisor<ServerEngineEditions>>>>>
            All { get; private set; }

        public ITwoVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>,
            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>,
                ArrayDivisor<ServerEngineEditions>>>>>
            ExceptAzure { get; private set; }

        public ITwoVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>,
            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>,
                ArrayDivisor<ServerEngineEditions>>>>>
            ExceptAzureAndExpress { get; private set; }

        /// <summary>
        /// All six assignments follow one pattern and differ only in the edition condition passed.
        /// The first two generic arguments give the parts being combined, and the third gives the
        /// result shape that Converter returns. Adding a property therefore means copying a block
        /// and changing only that argument.
        /// </summary>
        private TwoDivisorConditions()
        {
            // Combines the shared two-version conditions with this set's edition condition.
            // Passing Converter keeps the result in the property's divisor shape.
            AllAzure =
                new TwoVersionDivisorConditions
                    <TwoPartDivisor<IntervalDivisor<Version>,
                        TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>,
                        ArrayDivisor<ServerEngineEditions>,
                        TwoPartDivisor<IntervalDivisor<Version>,
                            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,
                                TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>(
                        TwoVersionDivisorConditions.Instance,
                        EditionDivisors.Conditions.AllAzure,
                        Converter);

            SQLAzure =
                new TwoVersionDivisorConditions
                    <TwoPartDivisor<IntervalDivisor<Version>,
                        TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>,
                        ArrayDivisor<ServerEngineEditions>,
                        TwoPartDivisor<IntervalDivisor<Version>,
                            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,
                                TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>(
                        TwoVersionDivisorConditions.Instance,
                        EditionDivisors.Conditions.SQLAzure,
                        Converter);

            SQLAzureFederation =
                new TwoVersionDivisorConditions
                    <TwoPartDivisor<IntervalDivisor<Version>,
                        TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>,
                        ArrayDivisor<ServerEngineEditions>,
                        TwoPartDivisor<IntervalDivisor<Version>,
                            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,
                                TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>(
                        TwoVersionDivisorConditions.Instance,
                        EditionDivisors.Conditions.SQLAzureFederation,
                        Converter);

            All =
                new TwoVersionDivisorConditions
                    <TwoPartDivisor<IntervalDivisor<Version>,
                        TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>,
                        ArrayDivisor<ServerEngineEditions>,
                        TwoPartDivisor<IntervalDivisor<Version>,
                            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,
                                TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>(
                        TwoVersionDivisorConditions.Instance,
                        EditionDivisors.Conditions.All,
                        Converter);

            ExceptAzure =
                new TwoVersionDivisorConditions
                    <TwoPartDivisor<IntervalDivisor<Version>,
                        TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>,
                        ArrayDivisor<ServerEngineEditions>,
                        TwoPartDivisor<IntervalDivisor<Version>,
                            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,
                                TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>(
                        TwoVersionDivisorConditions.Instance,
                        EditionDivisors.Conditions.ExceptAzure,
                        Converter);

            ExceptAzureAndExpress =
                new TwoVersionDivisorConditions
                    <TwoPartDivisor<IntervalDivisor<Version>,
                        TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>,
                        ArrayDivisor<ServerEngineEditions>,
                        TwoPartDivisor<IntervalDivisor<Version>,
                            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,
                                TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>(
                        TwoVersionDivisorConditions.Instance,
                        EditionDivisors.Conditions.ExceptAzureAndExpress,
                        Converter);
        }

        /// <summary>
        /// Takes a combined condition whose First is itself a pair, (version, (version, editions)),
        /// and whose Second is an edition condition. It returns the same four leaf conditions
        /// regrouped. Example: with leaves v1, v2, e1 and e2 arranged as ((v1, (v2, e1)), e2), the
        /// result is (v1, (e1, (v2, e2))). No leaf is evaluated or changed; only the nesting moves.
        /// </summary>
        private static Condition<TwoPartDivisor<IntervalDivisor<Version>,
            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,
                TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> Converter(
            TwoPartCondition
                <TwoPartDivisor<IntervalDivisor<Version>,
                    TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>,
                ArrayDivisor<ServerEngineEditions>,
                TwoPartDivisor<TwoPartDivisor<IntervalDivisor<Version>,
                    TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>,
                    ArrayDivisor<ServerEngineEditions>>> arg)
        {
            // The parameter type only guarantees a Condition for First, so this cast recovers its
            // two parts. If First is not a TwoPartCondition with exactly these type arguments, the
            // cast throws InvalidCastException.
            var pair =
                (TwoPartCondition<IntervalDivisor<Version>,
                    TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>,
                    TwoPartDivisor<IntervalDivisor<Version>,
                        TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>) arg.First;

            // The inner pair is recovered the same way. Its First is the second version interval
            // and its Second is the first edition array, and the same cast rule applies.
            var secondPair =
                (TwoPartCondition<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>,
                    TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>) pair.Second;

            // The outer version interval stays at the front of the result.
            var version = pair.First;

            // Builds the tail (e1, (v2, e2)). The inner edition array moves ahead, and the second
            // version interval is paired with the edition condition from arg.Second.
            var editions =
                TwoPartCondition
                    <ArrayDivisor<ServerEngineEditions>,
                        TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>,
                        TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,
                            TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                    .Create(
                        secondPair.Second,
                        TwoPartCondition
                            <IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>,
                                TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>
                            .Create(secondPair.First, arg.Second));

            // Joins the outer version with that tail. The result is a condition typed on the
            // property divisor, ordered version, editions, version, editions from the outside in.
            return
                TwoPartCondition
                    <IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,
                        TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>,
                        TwoPartDivisor<IntervalDivisor<Version>,
                            TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,
                                TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>
                    .Create(version, editions);
        }
    }
}
