/*
 * Builds the conditions over a combined divisor by pairing each of six edition groups of an
 * existing holder with one extra condition. The constructor wraps every group of the holder
 * (AllAzure, SQLAzure, SQLAzureFederation, All, ExceptAzure, ExceptAzureAndExpress) in a
 * VersionDivisorConditions that gets the same condition and converter. It then concatenates the
 * six groups' lists into one List. How each pair of conditions becomes a Condition<TDvsr> is left
 * to VersionDivisorConditions and the converter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;


namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    internal sealed class DivisorConditions<TFirst, TSecond, TDvsr> : IDivisorConditions<TDvsr>, IEditionDivisorCommonConditions<IVersionDivisorConditions<TDvsr>>
        where TFirst : Divisor
        where TSecond : Divisor
    {
        #region Fields

        /// <summary>
        /// Hidden from the debugger because the same conditions can already be seen through List
        /// and the six group properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly List<Condition<TDvsr>> m_list;

        #endregion
        #region Constructors

        /// <summary>
        /// The holder must supply all six groups, since each one is read here. The order of the
        /// AddRange calls below sets the order of List. For example, with two conditions per group,
        /// List has 12 entries, and entries 0 and 1 come from AllAzure.
        /// </summary>
        public DivisorConditions(
            IDivisorConditions<TFirst> holder,
            Condition<TSecond> condition,
            Func<TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>, Condition<TDvsr>> converter)
        {
            AllAzure = new VersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.AllAzure, condition, converter);
            SQLAzure = new VersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.SQLAzure, condition, converter);
            SQLAzureFederation = new VersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.SQLAzureFederation, condition, converter);
            All = new VersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.All, condition, converter);
            ExceptAzure = new VersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.ExceptAzure, condition, converter);
            ExceptAzureAndExpress = new VersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.ExceptAzureAndExpress, condition, converter);

            // The list is filled only after all six groups exist. AddRange copies the items
            // present at that moment, so anything a group's own list gains later is not seen here.
            m_list = new List<Condition<TDvsr>>();
            m_list.AddRange(AllAzure.List);
            m_list.AddRange(SQLAzure.List);
            m_list.AddRange(SQLAzureFederation.List);
            m_list.AddRange(All.List);
            m_list.AddRange(ExceptAzure.List);
            m_list.AddRange(ExceptAzureAndExpress.List);
        }

        #endregion

        #region IDivisorConditions<...> Members

        public IVersionDivisorConditions<TDvsr> AllAzure { get; private set; }

        public IVersionDivisorConditions<TDvsr> SQLAzure { get; private set; }

        public IVersionDivisorConditions<TDvsr> SQLAzureFederation { get; private set; }

        public IVersionDivisorConditions<TDvsr> All { get; private set; }

        public IVersionDivisorConditions<TDvsr> ExceptAzure { get; private set; }

        public IVersionDivisorConditions<TDvsr> ExceptAzureAndExpress { get; private set; }

        #endregion

        #region IDivisorConditions<...> List Member

        /// <summary>
        /// Each call returns the same list instance; no copy is made.
        /// </summary>
        public IList<Condition<TDvsr>> List { [DebuggerStepThrough]get { return m_list; } }

        #endregion
    }
}
