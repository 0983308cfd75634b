/*
 * Applies the same pairing one level up, over load types. For the All, FullLoad and GranularLoad
 * groups of a load-split holder, it builds a DivisorConditions that covers six edition groups,
 * using the shared condition and converter. It then joins the three lists in that order. If each
 * DivisorConditions yields 12 conditions, List holds 36.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;


namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    internal class LoadDivisorConditions<TFirst, TSecond, TDvsr> : ILoadDivisorConditions<TDvsr>
        where TFirst : Divisor
        where TSecond : Divisor
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly List<Condition<TDvsr>> m_list;

        /// <summary>
        /// Each of the three groups gets the same condition and converter, so only the holder's
        /// group differs between them.
        /// </summary>
        public LoadDivisorConditions(
            ILoadDivisorConditions<TFirst> holder,
            Condition<TSecond> condition,
            Func<TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>, Condition<TDvsr>> converter)
        {
            All = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.All, condition, converter);
            FullLoad = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.FullLoad, condition, converter);
            GranularLoad = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.GranularLoad, condition, converter);

            m_list = new List<Condition<TDvsr>>();
            m_list.AddRange(All.List);
            m_list.AddRange(FullLoad.List);
            m_list.AddRange(GranularLoad.List);
        }

        public IDivisorConditions<TDvsr> All { get; private set; }

        public IDivisorConditions<TDvsr> FullLoad { get; private set; }

        public IDivisorConditions<TDvsr> GranularLoad { get; private set; }

        /// <summary>
        /// Each call returns the same list instance built in the constructor.
        /// </summary>
        public IList<Condition<TDvsr>> List { [DebuggerStepThrough]get { return m_list; } }
    }
}
