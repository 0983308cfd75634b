/*
 * Turns a holder of edition-scoped conditions over TFirst into the same edition-scoped set over
 * TDvsr. Each of the six edition slots is wrapped in a TwoVersionDivisorConditions that combines
 * the holder's entry with one shared condition over TSecond and one shared converter. The
 * converter maps a two-part condition over TFirst and TSecond to a Condition<TDvsr>. Every slot is
 * filled once in the constructor and is never reassigned.
 */
using System;

using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    internal sealed class TwoDivisorConditions<TFirst, TSecond, TDvsr> : ITwoDivisorConditions<TDvsr>, IEditionDivisorCommonConditions<ITwoVersionDivisorConditions<TDvsr>>
        where TFirst : Divisor
        where TSecond : Divisor
        where TDvsr : Divisor
    {
        /// <summary>
        /// The same condition and converter instances are passed to all six wrappers, so they apply
        /// identically to every edition slot.
        /// </summary>
        public TwoDivisorConditions(ITwoDivisorConditions<TFirst> holder, Condition<TSecond> condition, Func<TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>, Condition<TDvsr>> converter)
        {
            AllAzure = new TwoVersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.AllAzure, condition, converter);
            SQLAzure = new TwoVersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.SQLAzure, condition, converter);
            SQLAzureFederation = new TwoVersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.SQLAzureFederation, condition, converter);
            All = new TwoVersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.All, condition, converter);
            ExceptAzure = new TwoVersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.ExceptAzure, condition, converter);
            ExceptAzureAndExpress = new TwoVersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.ExceptAzureAndExpress, condition, converter);
        }


        #region Implementation of ITwoDivisorConditions<out ITwoVersionDivisorConditions<TDvsr>>

        /// <summary>
        /// These properties are assigned only in the constructor, so each one keeps the wrapper
        /// built from the holder's matching slot.
        /// </summary>
        public ITwoVersionDivisorConditions<TDvsr> AllAzure { get; private set; }
        public ITwoVersionDivisorConditions<TDvsr> SQLAzure { get; private set; }
        public ITwoVersionDivisorConditions<TDvsr> SQLAzureFederation { get; private set; }

        #endregion

        #region Implementation of IEditionDivisorCommonConditions<out ITwoVersionDivisorConditions<TDvsr>>

        public ITwoVersionDivisorConditions<TDvsr> All { get; private set; }
        public ITwoVersionDivisorConditions<TDvsr> ExceptAzure { get; private set; }
        public ITwoVersionDivisorConditions<TDvsr> ExceptAzureAndExpress { get; private set; }

        #endregion
    }
}
