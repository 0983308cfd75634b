/*
 * Builds the load-type layer of a divisor hierarchy on top of a divisor supplied by the caller.
 * The constructor pairs the full-load and granular-load normalized values with that divisor, wraps
 * each pair in DivisorValues, and joins both resulting lists into one. GetDivisor returns one of
 * the two groups by load type, and List exposes the joined entries.
 */
using System;
using System.Collections.Generic;

using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations.ModelDivisors;
using Quest.Schema.Common.Interfaces.Snapshot;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    public sealed class LoadDivisorValues<TSecond> : ILoadDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<ArrayDivisor<SnapshotLoadTypes>, TSecond>>>>
      where TSecond : TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>
    {
        public LoadDivisorValues(TSecond divisor)
        {
            // Both groups receive the same divisor instance, so they differ only in the load-type
            // half, FullLoad versus GranularLoad.
            FullLoad = new DivisorValues<TwoPartDivisor<ArrayDivisor<SnapshotLoadTypes>, TSecond>>(
                new TwoPartDivisor<ArrayDivisor<SnapshotLoadTypes>, TSecond>(SnapshotLoadTypeDivisors.NormalizedValues.FullLoad, divisor));
            GranularLoad = new DivisorValues<TwoPartDivisor<ArrayDivisor<SnapshotLoadTypes>, TSecond>>(
                new TwoPartDivisor<ArrayDivisor<SnapshotLoadTypes>, TSecond>(SnapshotLoadTypeDivisors.NormalizedValues.GranularLoad, divisor));

            // Capacity is preset to the combined count so the two AddRange calls do not regrow the
            // list. Full-load entries come first and granular ones second, and List shows them in
            // that order.
            m_list = new List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<ArrayDivisor<SnapshotLoadTypes>, TSecond>>>>(
                FullLoad.List.Count + GranularLoad.List.Count);
            m_list.AddRange(FullLoad.List);
            m_list.AddRange(GranularLoad.List);
        }

        public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<ArrayDivisor<SnapshotLoadTypes>, TSecond>>>> FullLoad { get; private set; }
        public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<ArrayDivisor<SnapshotLoadTypes>, TSecond>>>> GranularLoad { get; private set; }

        private readonly List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<ArrayDivisor<SnapshotLoadTypes>, TSecond>>>> m_list;
        /// <summary>
        /// Returns the internal list itself rather than a copy, so any change made through this
        /// IList is seen by every later reader.
        /// </summary>
        public IList<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<ArrayDivisor<SnapshotLoadTypes>, TSecond>>>> List
        {
            get { return m_list; }
        }

        public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<ArrayDivisor<SnapshotLoadTypes>, TSecond>>>> GetDivisor(SnapshotLoadTypes loadType)
        {
            switch (loadType)
            {
                case SnapshotLoadTypes.FullLoad: return FullLoad;
                case SnapshotLoadTypes.GranularLoad: return GranularLoad;

                // Any other load type, such as an undefined enum value cast from an integer, ends
                // here with an exception.
                default: throw new ApplicationException("Wrong logical branch.");
            }
        }
    }
}
