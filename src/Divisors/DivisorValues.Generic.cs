/*
 * Builds, for one supplied divisor, a value set for each of six server engine editions, each of
 * which further splits by version interval, and also flattens them into one combined list. The
 * constructor pairs each edition's normalized value with the supplied divisor, wraps that pair in
 * a per-edition version value set, then concatenates all six version lists and drops combinations
 * judged invalid. Lookups go edition first, through a switch over the edition value, and then
 * version, through the chosen per-edition object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;


namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    public sealed class DivisorValues<TSecond> : IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>>,
        IEditionDivisorValues<IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>>>
        where TSecond : Divisor
    {
        #region Fields

        /// <summary>
        /// Hidden from the debugger's variable view; the List property returns this same instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>> m_list;

        #endregion

        #region Constructors

        /// <summary>
        /// Every edition shares the same supplied divisor object, and only the edition part differs
        /// between the six wrapped pairs.
        /// </summary>
        public DivisorValues(TSecond divisor)
        {
            Personal = new VersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>(new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>(EditionDivisors.NormalizedValues.Personal, divisor));
            Standard = new VersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>(new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>(EditionDivisors.NormalizedValues.Standard, divisor));
            Enterprise = new VersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>(new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>(EditionDivisors.NormalizedValues.Enterprise, divisor));
            Express = new VersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>(new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>(EditionDivisors.NormalizedValues.Express, divisor));
            SQLAzure = new VersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>(new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>(EditionDivisors.NormalizedValues.SQLAzure, divisor));
            SQLAzureFederation = new VersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>(new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>(EditionDivisors.NormalizedValues.SQLAzureFederation, divisor));

            // The combined list keeps the fixed edition order Personal, Standard, Enterprise,
            // Express, SQLAzure, SQLAzureFederation, with each edition's version entries kept in
            // their own order.
            m_list = new List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>>();
            m_list.AddRange(Personal.List);
            m_list.AddRange(Standard.List);
            m_list.AddRange(Enterprise.List);
            m_list.AddRange(Express.List);
            m_list.AddRange(SQLAzure.List);
            m_list.AddRange(SQLAzureFederation.List);
            // Only the combined list is filtered: each entry's version interval value and edition
            // value are tested together, while the six per-edition objects keep their own lists
            // untouched.
            m_list.RemoveAll(pairDivisor => DivisorValues.IsDivisorInvalid(pairDivisor.First.Value, pairDivisor.Second.First.Value));
            // The list is not added to after construction inside this class, so spare capacity
            // left after the removals is released.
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

        /// <summary>
        /// Resolves a version-and-edition pair into the full three-part divisor: the edition part
        /// selects the per-edition object, and that object then resolves the version part.
        /// </summary>
        public TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>> GetDivisor(TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> divisor)
        {
            // The order matters because the per-edition object is what knows the version entries,
            // so the edition has to be resolved first.
            return GetDivisor(divisor.Second).GetDivisor(divisor.First);
        }

        public IList<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>> List
        {
            get { return m_list; }
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Unwraps the edition value and uses the switch-based overload, so the result is one of
        /// the six properties.
        /// </summary>
        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TSecond>>> GetDivisor(ArrayDivisor<ServerEngineEditions> divisor)
        {
            return GetDivisor(divisor.Value);
        }

        /// <summary>
        /// Maps each of the six known editions to its property; for example,
        /// ServerEngineEditions.Express returns the Express value set built in the constructor.
        /// </summary>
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
                // Any edition outside these six cases, including combined or undefined enum
                // values, throws ApplicationException instead of returning null.
                default:
                    throw new ApplicationException("Wrong logical branch.");
            }
        }

        #endregion
    }
}
