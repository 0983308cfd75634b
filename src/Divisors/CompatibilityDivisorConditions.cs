/*
 * Exposes one shared set of compatibility conditions over a five-part divisor chain. Each set
 * joins the four-part version and edition conditions from TwoDivisors.Conditions with one
 * message-type condition set. Converter then regroups every joined condition so that the
 * message-type part sits innermost in a single right-nested chain.
 */
using System;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Compatibility;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.Common.Interfaces.Declarations.ModelDivisors;
namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    using DecDivisors = TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>;
    using CompMsgDivisors = ArrayDivisor<CompatibilityMessageTypes>;
    using DbEditionMsgDivisors = TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<CompatibilityMessageTypes>>;
    using DbMsgDivisors = TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<CompatibilityMessageTypes>>>;
    using ServEditionMsgDivisors = TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<CompatibilityMessageTypes>>>>;
    using ResultDivisors = TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<CompatibilityMessageTypes>>>>>;
    public sealed class CompatibilityDivisorConditions : ICompatibilityDivisorConditions<ResultDivisors>
    {
        /// <summary>
        /// The constructor is private, so this field holds the only instance, and its three
        /// properties are built once.
        /// </summary>
        public static readonly CompatibilityDivisorConditions Instance = new CompatibilityDivisorConditions();
        private CompatibilityDivisorConditions()
        {
            // The three properties share TwoDivisors.Conditions and Converter. They differ only in
            // which CompatibilityMessageTypeDivisors.Conditions member supplies the message-type
            // side.
            All = new TwoDivisorConditions<DecDivisors, CompMsgDivisors, ResultDivisors>(TwoDivisors.Conditions, Quest.Schema.Common.Interfaces.Declarations.ModelDivisors.CompatibilityMessageTypeDivisors.Conditions.All, Converter);
            Synchronization = new TwoDivisorConditions<DecDivisors, CompMsgDivisors, ResultDivisors>(TwoDivisors.Conditions, Quest.Schema.Common.Interfaces.Declarations.ModelDivisors.CompatibilityMessageTypeDivisors.Conditions.Synchronization, Converter);
            CompatibilityChecker = new TwoDivisorConditions<DecDivisors, CompMsgDivisors, ResultDivisors>(TwoDivisors.Conditions, Quest.Schema.Common.Interfaces.Declarations.ModelDivisors.CompatibilityMessageTypeDivisors.Conditions.CompatibilityChecker, Converter);
        }
        /// <summary>
        /// These are assigned only in the constructor, so callers see fixed values.
        /// </summary>
        public ITwoDivisorConditions<ResultDivisors> All { get; private set; }
        public ITwoDivisorConditions<ResultDivisors> Synchronization { get; private set; }
        public ITwoDivisorConditions<ResultDivisors> CompatibilityChecker { get; private set; }

        /// <summary>
        /// Regroups a pair shaped ((a, (b, (c, d))), e) into (a, (b, (c, (d, e)))). The parts keep
        /// their order; only the nesting changes.
        /// </summary>
        private static Condition<ResultDivisors> Converter(TwoPartCondition<DecDivisors, CompMsgDivisors, TwoPartDivisor<DecDivisors, CompMsgDivisors>> arg)
        {
            // The first part is typed as a plain condition over DecDivisors. Each cast throws
            // InvalidCastException if that condition is not a two-part condition of exactly this
            // shape.
            var part1 = (TwoPartCondition<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>, DecDivisors>) arg.First;
            // Peels the second level, whose first part is the edition condition and whose second
            // part holds the remaining pair.
            var part2 = (TwoPartCondition<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>) part1.Second;
            // Peels the innermost pair: the second version interval and the second edition array.
            var part3 = (TwoPartCondition<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>) part2.Second;

            // Collects the five leaf conditions so they can be rebuilt in their original order.
            Condition<IntervalDivisor<Version>> servVersion = part1.First;
            Condition<ArrayDivisor<ServerEngineEditions>> servEditions = part2.First;
            Condition<IntervalDivisor<Version>> dbCompatLvl = part3.First;
            Condition<ArrayDivisor<ServerEngineEditions>> dbEditions = part3.Second;
            Condition<CompMsgDivisors> msgTypes = arg.Second;
            // Builds from the inside out: dbEditions with msgTypes, then dbCompatLvl, servEditions
            // and servVersion. Each Create call uses the alias that matches its depth in
            // ResultDivisors.
            return TwoPartCondition<IntervalDivisor<Version>, ServEditionMsgDivisors, ResultDivisors>.Create(
                servVersion,
                TwoPartCondition<ArrayDivisor<ServerEngineEditions>, DbMsgDivisors, ServEditionMsgDivisors>.Create(
                    servEditions,
                    TwoPartCondition<IntervalDivisor<Version>, DbEditionMsgDivisors, DbMsgDivisors>.Create(
                        dbCompatLvl,
                        TwoPartCondition<ArrayDivisor<ServerEngineEditions>, CompMsgDivisors, DbEditionMsgDivisors>.Create(
                            dbEditions,
                            msgTypes))));
        }

    }
}
