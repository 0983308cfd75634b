/*
 * Builds a parallel set of per-version condition groups from an existing one, combining each group
 * with one extra condition and converting it to a new divisor type. The constructor wraps each of
 * the holder's fourteen groups, then flattens their conditions into one list and also keeps the
 * groups themselves. The public List returns the flat conditions, and the interface's inherited
 * List returns the groups; both use the same fixed order.
 */
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using System;
using System.Collections.Generic;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    internal class TwoVersionDivisorConditions<TFirst, TSecond, TDvsr>
        : ITwoVersionDivisorConditions<TDvsr>
        where TFirst : Divisor
        where TSecond : Divisor
    {
        /// <summary>
        /// Every condition of all fourteen groups, concatenated group by group in constructor
        /// order.
        /// </summary>
        private readonly List<Condition<TDvsr>> m_list;
        /// <summary>
        /// The fourteen groups themselves, returned only through the explicitly implemented
        /// inherited List.
        /// </summary>
        private readonly IList<IDivisorConditions<TDvsr>> m_groupList;

        public TwoVersionDivisorConditions(ITwoVersionDivisorConditions<TFirst> holder, Condition<TSecond> condition, Func<TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>, Condition<TDvsr>> converter)
        {
            // Each new group pairs the holder's matching group with the same extra condition and
            // converter, so it keeps that group's version range and adds the condition.
            More8 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.More8, condition, converter);
            More9 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.More9, condition, converter);
            More10 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.More10, condition, converter);
            More10R2 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.More10R2, condition, converter);
            More11 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.More11, condition, converter);
            Only8 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.Only8, condition, converter);
            Only9 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.Only9, condition, converter);
            Only10 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.Only10, condition, converter);
            Only10R2 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.Only10R2, condition, converter);
            Only11 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.Only11, condition, converter);
            Only8To9 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.Only8To9, condition, converter);
            Only9To10 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.Only9To10, condition, converter);
            Only8To10 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.Only8To10, condition, converter);
            Only10To10R2 = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.Only10To10R2, condition, converter);


            // Both lists are built from the properties, so they must come after all fourteen
            // assignments above. A property still null here would throw when its List is read.
            m_list = new List<Condition<TDvsr>>();
            m_list.AddRange(More8.List);
            m_list.AddRange(More9.List);
            m_list.AddRange(More10.List);
            m_list.AddRange(More10R2.List);
            m_list.AddRange(More11.List);
            m_list.AddRange(Only8.List);
            m_list.AddRange(Only9.List);
            m_list.AddRange(Only10.List);
            m_list.AddRange(Only10R2.List);
            m_list.AddRange(Only11.List);
            m_list.AddRange(Only8To9.List);
            m_list.AddRange(Only9To10.List);
            m_list.AddRange(Only8To10.List);
            m_list.AddRange(Only10To10R2.List);

            // Uses the same order as m_list, so the conditions in m_list appear in this group
            // order.
            m_groupList = new List<IDivisorConditions<TDvsr>>();
            m_groupList.Add(More8);
            m_groupList.Add(More9);
            m_groupList.Add(More10);
            m_groupList.Add(More10R2);
            m_groupList.Add(More11);
            m_groupList.Add(Only8);
            m_groupList.Add(Only9);
            m_groupList.Add(Only10);
            m_groupList.Add(Only10R2);
            m_groupList.Add(Only11);
            m_groupList.Add(Only8To9);
            m_groupList.Add(Only9To10);
            m_groupList.Add(Only8To10);
            m_groupList.Add(Only10To10R2);
        }

        public IDivisorConditions<TDvsr> More8 { get; private set; }

        public IDivisorConditions<TDvsr> More9 { get; private set; }

        public IDivisorConditions<TDvsr> More10 { get; private set; }

        /// <summary>
        /// Declared among the More groups, but placed after Only9To10 in both lists.
        /// </summary>
        public IDivisorConditions<TDvsr> Only8To10 { get; private set; }

        public IDivisorConditions<TDvsr> More10R2 { get; private set; }

        public IDivisorConditions<TDvsr> More11 { get; private set; }

        public IDivisorConditions<TDvsr> Only8 { get; private set; }

        public IDivisorConditions<TDvsr> Only9 { get; private set; }

        public IDivisorConditions<TDvsr> Only10 { get; private set; }

        public IDivisorConditions<TDvsr> Only10R2 { get; private set; }

        public IDivisorConditions<TDvsr> Only11 { get; private set; }

        public IDivisorConditions<TDvsr> Only8To9 { get; private set; }

        public IDivisorConditions<TDvsr> Only9To10 { get; private set; }

        public IDivisorConditions<TDvsr> Only10To10R2 { get; private set; }


        /// <summary>
        /// Returns the internal list itself, so a caller that changes it changes this instance's
        /// flat list.
        /// </summary>
        public IList<Condition<TDvsr>> List
        {
            get { return m_list; }
        }

        /// <summary>
        /// Callers get the groups only through an
        /// IVersionDivisorCommonConditions&lt;IDivisorConditions&lt;TDvsr&gt;&gt; reference.
        /// Through the class or ITwoVersionDivisorConditions they get the flat List.
        /// </summary>
        IList<IDivisorConditions<TDvsr>> IVersionDivisorCommonConditions<IDivisorConditions<TDvsr>>.List
        {
            get { return m_groupList; }
        }
    }
}
