/*
 * Builds one shared set of conditions that join version and edition conditions with snapshot load
 * type conditions. There are three groups: All, FullLoad and GranularLoad. Each group joins the
 * same Divisors.Conditions with a different load-type condition set. ConverterMethod reshapes each
 * joined condition from ((version, edition), load type) into (version, (edition, load type)). List
 * then joins the three groups in that order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.Common.Interfaces.Declarations.ModelDivisors;
using Quest.Schema.Common.Interfaces.Snapshot;


namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    sealed class LoadDivisorConditions : ILoadDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>>
    {
        /// <summary>
        /// Hidden from debugger variable views, but its contents are still reachable through List.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        private readonly List<Condition<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>>> m_list;


        /// <summary>
        /// Regroups the nested pairs. For example, a condition whose First is (V, E) and whose
        /// Second is L becomes (V, (E, L)).
        /// </summary>
        private static Condition<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> ConverterMethod (TwoPartCondition<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, ArrayDivisor<SnapshotLoadTypes>, TwoPartDivisor<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, ArrayDivisor<SnapshotLoadTypes>>> arg)
        {
            // The cast throws InvalidCastException at run time if arg.First was not built as a
            // two-part version and edition condition.
            var first = (TwoPartCondition<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>) arg.First;
            // Builds the inner edition and load-type condition first, then pairs it with the
            // version part.
            return TwoPartCondition<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>, TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>>.Create (first.First, TwoPartCondition<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>.Create (first.Second, arg.Second));
        }


        private LoadDivisorConditions ()
        {
            // All three groups must exist before m_list is filled from their List members.
            All = new DivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, ArrayDivisor<SnapshotLoadTypes>, TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> (Divisors.Conditions, SnapshotLoadTypeDivisors.Conditions.All, ConverterMethod);
            FullLoad = new DivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, ArrayDivisor<SnapshotLoadTypes>, TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> (Divisors.Conditions, SnapshotLoadTypeDivisors.Conditions.FullLoad, ConverterMethod);
            GranularLoad = new DivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, ArrayDivisor<SnapshotLoadTypes>, TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> (Divisors.Conditions, SnapshotLoadTypeDivisors.Conditions.GranularLoad, ConverterMethod);

            // The groups are appended without any check, so a condition found in more than one
            // group appears more than once.
            m_list = new List<Condition<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>>> ();
            m_list.AddRange (All.List);
            m_list.AddRange (FullLoad.List);
            m_list.AddRange (GranularLoad.List);
        }

        public static readonly LoadDivisorConditions Instance = new LoadDivisorConditions ();

        public IDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> All { get; private set; }

        public IDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> FullLoad { get; private set; }
        
        public IDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> GranularLoad { get; private set; }

        public IList<Condition<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>>> List
        {
            // The debugger steps over this getter instead of into it.
            [DebuggerStepThrough]
            get
            {
                return m_list;
            }
        }
    }
}
