using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;


namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    /// <summary>
    /// Holds divisor values keyed first by server edition and then by version range, each paired
    /// with a caller-supplied second divisor. It also exposes one flat list of every valid
    /// combination.
    /// </summary>
    public sealed class DivisorValues<TSecond> : IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>>,
        IEditionDivisorValues<IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>>>
        where TSecond : Divisor
    {
        #region Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>> m_list;

        #endregion

        #region Constructors

        public DivisorValues(TSecond divisor)
        {
            // Each edition gets its own version values, paired with the same second-level divisor,
            // so all six share one TSecond instance.
            Personal = new VersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>(new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>(EditionDivisors.NormalizedValues.Personal, divisor));
            Standard = new VersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>(new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>(EditionDivisors.NormalizedValues.Standard, divisor));
            Enterprise = new VersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>(new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>(EditionDivisors.NormalizedValues.Enterprise, divisor));
            Express = new VersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>(new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>(EditionDivisors.NormalizedValues.Express, divisor));
            SQLAzure = new VersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>(new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>(EditionDivisors.NormalizedValues.SQLAzure, divisor));
            SQLAzureFederation = new VersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>(new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>(EditionDivisors.NormalizedValues.SQLAzureFederation, divisor));

            // The order of the combined list follows the AddRange calls below: all Personal
            // entries, then Standard, Enterprise, Express, SQLAzure and SQLAzureFederation.
            // Reordering these calls changes the order callers see in List.
            m_list = new List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>>();
            m_list.AddRange(Personal.List);
            m_list.AddRange(Standard.List);
            m_list.AddRange(Enterprise.List);
            m_list.AddRange(Express.List);
            m_list.AddRange(SQLAzure.List);
            m_list.AddRange(SQLAzureFederation.List);
            // Drops every version-range and edition pair that DivisorValues.IsDivisorInvalid
            // rejects, so List holds only valid combinations while the per-edition properties stay
            // as built. After this, List can be shorter than the sum of the six edition lists.
            m_list.RemoveAll(pairDivisor => DivisorValues.IsDivisorInvalid(pairDivisor.First.Value, pairDivisor.Second.First.Value));
            // The list is never added to after construction, so its spare capacity is released
            // here.
            m_list.TrimExcess();
        }

        #endregion

        #region IDivisorValues<...> Members

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>> Personal { get; private set; }

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>> Standard { get; private set; }

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>> Enterprise { get; private set; }

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>> Express { get; private set; }

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>> SQLAzure { get; private set; }

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>> SQLAzureFederation { get; private set; }

        public TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>> GetDivisor(TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> divisor)
        {
            // Resolves the edition first, then the version range inside that edition's values. The
            // edition part must map to one of the cases handled by the edition lookup, or that
            // lookup throws before the version is used.
            return GetDivisor(divisor.Second).GetDivisor(divisor.First);
        }

        /// <summary>
        /// Returns the internal list itself rather than a copy, so changes made through it affect
        /// this instance.
        /// </summary>
        public IList<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>> List
        {
            get { return m_list; }
        }

        #endregion

        #region Public Members

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>> GetDivisor(ArrayDivisor<ServerEngineEditions> divisor)
        {
            return GetDivisor(divisor.Value);
        }

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>> GetDivisor(ServerEngineEditions value)
        {
            switch (value)
            {
                case ServerEngineEditions.Personal:
                    return Personal;
                case ServerEngineEditions.Standard:
                    return Standard;
                case ServerEngineEditions.Enterprise:
                    return Enterprise;
                case ServerEngineEditions.Express:
                    return Express;
                case ServerEngineEditions.SQLAzure:
                    return SQLAzure;
                case ServerEngineEditions.SQLAzureFederation:
                    return SQLAzureFederation;
                default:
                    // Reached for any edition value without a case above.
                    throw new ApplicationException("Wrong logical branch.");
            }
        }

        #endregion
    }

    /// <summary>
    /// Builds the All, FullLoad and GranularLoad condition sets from the holder's matching sets.
    /// Each one combines them with the same condition and converter.
    /// </summary>
    internal class LoadDivisorConditions<TFirst, TSecond, TDvsr> : ILoadDivisorConditions<TDvsr>
        where TFirst : Divisor
        where TSecond : Divisor
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly List<Condition<TDvsr>> m_list;

        /// <summary>
        /// The converter turns each paired first and second condition into a single condition of
        /// the target divisor type. It runs inside every nested DivisorConditions.
        /// </summary>
        public LoadDivisorConditions(
            ILoadDivisorConditions<TFirst> holder,
            Condition<TSecond> condition,
            Func<TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>, Condition<TDvsr>> converter)
        {
            All = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.All, condition, converter);
            FullLoad = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.FullLoad, condition, converter);
            GranularLoad = new DivisorConditions<TFirst, TSecond, TDvsr>(holder.GranularLoad, condition, converter);

            // The combined list is ordered All, then FullLoad, then GranularLoad. Entries are not
            // deduplicated, so a condition present in more than one set appears more than once.
            m_list = new List<Condition<TDvsr>>();
            m_list.AddRange(All.List);
            m_list.AddRange(FullLoad.List);
            m_list.AddRange(GranularLoad.List);
        }

        public IDivisorConditions<TDvsr> All { get; private set; }

        public IDivisorConditions<TDvsr> FullLoad { get; private set; }

        public IDivisorConditions<TDvsr> GranularLoad { get; private set; }

        public IList<Condition<TDvsr>> List { [DebuggerStepThrough]get { return m_list; } }
    }

    /// <summary>
    /// Applies one condition and converter across the six edition groups of a holder, keeping each
    /// group separately and in one flat list.
    /// </summary>
    internal sealed class DivisorConditions<TFirst, TSecond, TDvsr> : IDivisorConditions<TDvsr>, IEditionDivisorCommonConditions<IVersionDivisorConditions<TDvsr>>
        where TFirst : Divisor
        where TSecond : Divisor
    {
        #region Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly List<Condition<TDvsr>> m_list;

        #endregion
        #region Constructors

        public DivisorConditions(
            IDivisorConditions<TFirst> holder,
            Condition<TSecond> condition,
            Func<TwoPartCondition<TFirst, TSecond, TwoPartDivisor<TFirst, TSecond>>, Condition<TDvsr>> converter)
        {
            // Every group is built from the holder's group of the same name, so the holder must
            // supply all six.
            AllAzure = new VersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.AllAzure, condition, converter);
            SQLAzure = new VersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.SQLAzure, condition, converter);
            SQLAzureFederation = new VersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.SQLAzureFederation, condition, converter);
            All = new VersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.All, condition, converter);
            ExceptAzure = new VersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.ExceptAzure, condition, converter);
            ExceptAzureAndExpress = new VersionDivisorConditions<TFirst, TSecond, TDvsr>(holder.ExceptAzureAndExpress, condition, converter);

            // Groups are appended in the order listed below, and overlapping groups are not
            // deduplicated. For example, a condition produced for SQLAzure can also appear under
            // AllAzure and All.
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

        public IList<Condition<TDvsr>> List { [DebuggerStepThrough]get { return m_list; } }

        #endregion
    }
}
