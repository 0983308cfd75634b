/*
 * Provides one shared, precomputed set of divisor groups, one group per DependLoadTypes value,
 * where each divisor pairs a version interval with a pair of edition and load-type arrays. The
 * private constructor builds the four groups once from DependTypeDivisors.NormalizedValues. It
 * then concatenates their lists into a single combined list, which backs the List property.
 * Callers reach the data through Instance, either as the combined list or one group at a time
 * through the named properties or GetGroup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Quest.Schema.Common.Interfaces;
using Quest.Schema.MSSQL.Interfaces.Dependencies;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    /// <summary>
    /// Structure: [[Majors][[Editions][LoadTypes]]]
    /// </summary>
    internal sealed class DependDivisorValues :
        IDependDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>>>
    {
        #region Fields

        /// <summary>
        /// Single shared instance; the constructor is private, so this field is the only way to
        /// obtain the groups.
        /// </summary>
        public static readonly DependDivisorValues Instance = new DependDivisorValues();


        /// <summary>
        /// Each of these four fields wraps the matching DependTypeDivisors group and is exposed
        /// unchanged by the property of the same name.
        /// </summary>
        private readonly IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>>> m_noLimitation;
        private readonly IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>>> m_withoutSystem;
        private readonly IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>>> m_withoutParseBodies;
        private readonly IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>>> m_withoutSystemAndParseBodies;
        /// <summary>
        /// Holds the divisors of all four groups in the order they are appended in the constructor,
        /// so code that walks List sees every NoLimitation entry before any WithoutSystem entry,
        /// and so on.
        /// </summary>
        private readonly List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>>> m_list;

        #endregion


        private DependDivisorValues()
        {
            m_noLimitation = new DivisorValues<ArrayDivisor<DependLoadTypes>>(DependTypeDivisors.NormalizedValues.NoLimitation);
            m_withoutSystem = new DivisorValues<ArrayDivisor<DependLoadTypes>>(DependTypeDivisors.NormalizedValues.WithoutSystem);
            m_withoutParseBodies = new DivisorValues<ArrayDivisor<DependLoadTypes>>(DependTypeDivisors.NormalizedValues.WithoutParseBodies);
            m_withoutSystemAndParseBodies = new DivisorValues<ArrayDivisor<DependLoadTypes>>(DependTypeDivisors.NormalizedValues.WithoutSystemAndParseBodies);

            // The capacity is only a starting size, four times the base divisor count; for
            // example, 10 base divisors reserve 40 slots, and the list still grows if the groups
            // hold more.
            m_list = new List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>>>(
                Divisors.NormalizedValues.List.Count * 4);
            // The groups are appended in a fixed order: NoLimitation, WithoutSystem,
            // WithoutParseBodies, then WithoutSystemAndParseBodies. The order here sets the order
            // of entries in List.
            m_list.AddRange(m_noLimitation.List);
            m_list.AddRange(m_withoutSystem.List);
            m_list.AddRange(m_withoutParseBodies.List);
            m_list.AddRange(m_withoutSystemAndParseBodies.List);
        }


        #region Implementation of IDependDivisorValues

        public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>>> NoLimitation
        {
            [DebuggerStepThrough]
            get { return m_noLimitation; }
        }

        public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>>> WithoutSystem
        {
            [DebuggerStepThrough]
            get { return m_withoutSystem; }
        }

        public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>>> WithoutParseBodies
        {
            [DebuggerStepThrough]
            get { return m_withoutParseBodies; }
        }

        public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>>> WithoutSystemAndParseBodies
        {
            [DebuggerStepThrough]
            get { return m_withoutSystemAndParseBodies; }
        }

        #endregion

        #region Implementation of IDivisorValues

        /// <summary>
        /// Returns the same combined list instance on every call; it is built once in the
        /// constructor and is not rebuilt.
        /// </summary>
        public IList<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>>> List
        {
            [DebuggerStepThrough]
            get { return m_list; }
        }

        #endregion


        /// <summary>
        /// Maps a load type to its group by returning the matching property. Only the four listed
        /// values are handled; any other value, including an undefined cast integer, throws
        /// ApplicationException.
        /// </summary>
        public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>>> GetGroup(DependLoadTypes dependType)
        {
            switch (dependType)
            {
                case DependLoadTypes.NoLimitation:
                    return NoLimitation;
                case DependLoadTypes.WithoutParseBodies:
                    return WithoutParseBodies;
                case DependLoadTypes.WithoutSystem:
                    return WithoutSystem;
                case DependLoadTypes.WithoutSystemAndParseBodies:
                    return WithoutSystemAndParseBodies;
                default:
                    throw new ApplicationException("Wrong logical branch.");
            }
        }
    }
}
