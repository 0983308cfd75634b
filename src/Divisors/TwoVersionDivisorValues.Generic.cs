/*
 * Groups divisors by server version for an extra divisor of type TDvsr. The constructor builds
 * five divisor-value groups, each pairing a normalized version interval with the same TDvsr
 * divisor. It copies the groups' divisors into one flat list and keeps the groups themselves in a
 * second list, both in the order v8, v9, v10, v10R2, v11. GetDivisor maps a Version, or the
 * Version held by an interval divisor, to one of those groups by major and minor number.
 */
namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	#region Using Directives

	using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    using Quest.Schema.Common.Interfaces;
	#endregion

    /// <summary>
    /// Implements two interfaces. The public List exposes the flattened divisors, while the
    /// explicit IVersionDivisorValues List exposes the per-version groups.
    /// </summary>
    internal class TwoVersionDivisorValues<TDvsr>
        : ITwoVersionDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>
                , TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>
                    , TwoPartDivisor<IntervalDivisor<Version>, TDvsr>
                >
            >
        >
        , IVersionDivisorValues<
            IDivisorValues<
                TwoPartDivisor<
                    IntervalDivisor<Version>
                    , TwoPartDivisor<
                        ArrayDivisor<ServerEngineEditions>
                        , TwoPartDivisor<IntervalDivisor<Version>, TDvsr>
                    >
                >
            >
        >
        where TDvsr : Divisor
    {
        #region Fields

        /// <summary>
        /// Holds the five groups' divisor lists joined in version order. It is filled once in the
        /// constructor and hidden from debugger variable windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly List<
            TwoPartDivisor<
                IntervalDivisor<Version>
                , TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>
                    , TwoPartDivisor<IntervalDivisor<Version>, TDvsr>
                >
            >
        > m_list;

        /// <summary>
        /// Holds the five groups in the same version order; it is returned only through the
        /// explicit interface List.
        /// </summary>
        private readonly List<
            IDivisorValues<
                TwoPartDivisor<
                    IntervalDivisor<Version>
                    , TwoPartDivisor<
                        ArrayDivisor<ServerEngineEditions>
                        , TwoPartDivisor<IntervalDivisor<Version>, TDvsr>
                    >
                >
            >
        > m_groupList;

        #endregion

        public TwoVersionDivisorValues(TDvsr divisor)
        {
            // Each group pairs a normalized version interval with the caller's divisor, and that
            // same divisor instance is shared by all five groups. The group's List supplies the
            // fully nested divisor entries that are gathered below.
            v8	= new DivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TDvsr>>(
                new TwoPartDivisor<IntervalDivisor<Version>, TDvsr>(VersionDivisors.NormalizedValues.v8, divisor)
            );

            v9	= new DivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TDvsr>>(
                new TwoPartDivisor<IntervalDivisor<Version>, TDvsr>(VersionDivisors.NormalizedValues.v9, divisor)
            );

            v10	= new DivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TDvsr>>(
                new TwoPartDivisor<IntervalDivisor<Version>, TDvsr>(VersionDivisors.NormalizedValues.v10, divisor)
            );

            v10R2	= new DivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TDvsr>>(
                new TwoPartDivisor<IntervalDivisor<Version>, TDvsr>(VersionDivisors.NormalizedValues.v10R2, divisor)
            );

            v11	= new DivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TDvsr>>(
                new TwoPartDivisor<IntervalDivisor<Version>, TDvsr>(VersionDivisors.NormalizedValues.v11 , divisor)
            );

            // The groups must already exist at this point because their lists are copied here.
            // Entries keep group order, so v8's divisors come first and v11's come last.
            m_list = new List<TwoPartDivisor<
                IntervalDivisor<Version>, TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TDvsr>
                >
            >>();

            m_list.AddRange(v8.List);
            m_list.AddRange(v9.List);
            m_list.AddRange(v10.List);
            m_list.AddRange(v10R2.List);
            m_list.AddRange(v11.List);

            m_groupList = new List<IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TDvsr>>>>>();

            m_groupList.Add(v8);
            m_groupList.Add(v9);
            m_groupList.Add(v10);
            m_groupList.Add(v10R2);
            m_groupList.Add(v11);
        }

        public IDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>
                , TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>
                    , TwoPartDivisor<IntervalDivisor<Version>, TDvsr>
                >
            >
        > v8 { get; private set; }

        public IDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>
                , TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>
                    , TwoPartDivisor<IntervalDivisor<Version>, TDvsr>
                >
            >
        > v9  { get; private set; }

        public IDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>
                , TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>
                    , TwoPartDivisor<IntervalDivisor<Version>, TDvsr>
                >
            >
        > v10 { get; private set; }

        public IDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>
                , TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>
                    , TwoPartDivisor<IntervalDivisor<Version>, TDvsr>
                >
            >
        > v10R2 { get; private set; }

        public IDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>
                , TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>
                    , TwoPartDivisor<IntervalDivisor<Version>, TDvsr>
                >
            >
        > v11 { get; private set; }

        /// <summary>
        /// Returns the internal list itself rather than a copy, so every call yields the same
        /// instance.
        /// </summary>
        public IList<TwoPartDivisor<
            IntervalDivisor<Version>, TwoPartDivisor<
                ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TDvsr>
            >
        >> List { [DebuggerStepThrough] get { return m_list; } }

        /// <summary>
        /// Reachable only through an IVersionDivisorValues reference; it yields the groups rather
        /// than their flattened divisors.
        /// </summary>
        IList<IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TDvsr>>>>> IVersionDivisorValues<IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, TDvsr>>>>>.List
        {
            get { return m_groupList; }
        }

        public IDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>
                , TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>
                    , TwoPartDivisor<IntervalDivisor<Version>, TDvsr>
                >
            >
        > GetDivisor(IntervalDivisor<Version> divisor)
        {
            // Delegates to the Version overload, passing the interval's Value.
            return GetDivisor(divisor.Value);
        }

        public IDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>
                , TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>
                    , TwoPartDivisor<IntervalDivisor<Version>, TDvsr>
                >
            >
        > GetDivisor(Version version)
        {
            // Only major versions 8 to 11 map to a group. For example, 10.50.x gives v10R2, 10.0.x
            // gives v10, and 12.0 throws ApplicationException. Build and revision numbers play no
            // part in the choice.
            switch(version.Major)
            {
                case 8   : return v8;
                case 9   : return v9;
                case 10  : return version.Minor >= 50 ? v10R2 : v10;
                case 11  : return v11;
                default  : throw new ApplicationException("Not supported version!");
            }
        }
    }
}
