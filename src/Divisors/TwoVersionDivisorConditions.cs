/*
 * Builds a fixed catalog of conditions over a nested divisor that pairs a version interval with a
 * second pair made of a version interval and a set of server engine editions. The constructor
 * creates fourteen groups. Each group is a DivisorConditions given the shared Divisors.Conditions,
 * one matching group from VersionDivisors.Conditions, and ConverterMethod. ConverterMethod
 * regroups a condition shaped ((interval, editions), interval) into (interval, (interval,
 * editions)), which is the layout of this class's divisor type. Once every group exists, their
 * conditions are joined into one flat list and the groups themselves are collected into a second
 * list. The public List exposes the flat list, while the explicit IVersionDivisorCommonConditions
 * List exposes the groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    /// <summary>
    /// Provides conditions for version divisors. Single instance - <see cref="Instance"/>
    /// </summary>
    sealed class TwoVersionDivisorConditions : ITwoVersionDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>, IVersionDivisorCommonConditions<IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>
    {
        /// <summary>
        /// Single instance.
        /// </summary>
        public static readonly TwoVersionDivisorConditions Instance = new TwoVersionDivisorConditions();

        /// <summary>
        /// Flat list of every group's conditions, filled once in the constructor. It holds all More
        /// groups first, then the Only groups, then the range groups. Conditions that appear in
        /// more than one group are kept once per group, because AddRange does not remove
        /// duplicates.
        /// </summary>
        private readonly List<Condition<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> m_list;

        /// <summary>
        /// The fourteen group objects themselves, added in the same order as their segments in
        /// m_list. The i-th entry here therefore supplies the i-th run of conditions in m_list.
        /// Only the explicit IVersionDivisorCommonConditions List returns this list.
        /// </summary>
        private readonly List<IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> m_groupList;

        /// <summary>
        /// Regroups a two-part condition without changing its parts. The input's First is a
        /// condition over (version interval, editions) and its Second is a condition over a version
        /// interval. For an input ((A, E), B) the result is (A, (B, E)). A stays the outer
        /// interval, and the editions condition E moves inward to pair with B. Every group in the
        /// constructor passes this method as its converter.
        /// </summary>
        internal static Common.Interfaces.Declarations.Condition<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> ConverterMethod(Common.Interfaces.Declarations.TwoPartCondition<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>>> arg)
        {
            // The cast relies on arg.First already being a two-part condition over an interval and
            // an edition array. Its First is the outer interval A and its Second is the editions
            // condition E. If arg.First is some other kind of Condition, this line fails before
            // any regrouping happens.
            Common.Interfaces.Declarations.TwoPartCondition<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> complexPartCondition = (Common.Interfaces.Declarations.TwoPartCondition<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>)arg.First;
            // Builds the inner pair (B, E) from the input's trailing interval arg.Second and the
            // editions part of the first pair. The editions condition is reused here rather than
            // rebuilt.
            var complexTwo = Common.Interfaces.Declarations.TwoPartCondition<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>.Create(arg.Second, complexPartCondition.Second);

            // Wraps A and the new inner pair into the outer shape. The result's generic type
            // matches the element type of m_list, so the groups' conditions can be stored there
            // directly.
            return Common.Interfaces.Declarations.TwoPartCondition<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>.Create(complexPartCondition.First , complexTwo);
        }

        /// <summary>
        /// Each group differs only in which VersionDivisors.Conditions group it takes, and property
        /// names match that group one to one. All fourteen properties must be assigned before the
        /// two lists are built, because those steps read each property. Until it is assigned, an
        /// auto-property is null, so moving the list building above the assignments would throw.
        /// </summary>
        public TwoVersionDivisorConditions()
        {
            // The argument order is the same for every group: the shared base conditions first,
            // the version group second and the converter third. To add a group, copy this pattern,
            // pass the matching VersionDivisors.Conditions member, and append the new property to
            // both m_list and m_groupList below. Otherwise neither List will include it.
            More8 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                (
                  Divisors.Conditions
                  , VersionDivisors.Conditions.More8
                    , TwoVersionDivisorConditions.ConverterMethod
                );

            More9 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                (
                   Divisors.Conditions
                    , VersionDivisors.Conditions.More9
                    , TwoVersionDivisorConditions.ConverterMethod
                );

            More10 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                (
                   Divisors.Conditions
                     , VersionDivisors.Conditions.More10
                     , TwoVersionDivisorConditions.ConverterMethod
                 );

            More10R2 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                (
                   Divisors.Conditions
                     , VersionDivisors.Conditions.More10R2
                     , TwoVersionDivisorConditions.ConverterMethod
                );

            More11 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
              (
                  Divisors.Conditions
              , VersionDivisors.Conditions.More11
              , TwoVersionDivisorConditions.ConverterMethod
                );

            // The Only groups use the single-version groups from VersionDivisors.Conditions. Apart
            // from that, their construction is identical to the More groups above.
            Only8 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                  (
                    Divisors.Conditions
              , VersionDivisors.Conditions.Only8
              , TwoVersionDivisorConditions.ConverterMethod
                  );

            Only9 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                (
                  Divisors.Conditions
              , VersionDivisors.Conditions.Only9
              , TwoVersionDivisorConditions.ConverterMethod
                );

            Only10 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                (
                  Divisors.Conditions
              , VersionDivisors.Conditions.Only10
              , TwoVersionDivisorConditions.ConverterMethod
                );

            Only10R2 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                (
                  Divisors.Conditions
              , VersionDivisors.Conditions.Only10R2
            , TwoVersionDivisorConditions.ConverterMethod
                );

            Only11 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                (
                  Divisors.Conditions
              , VersionDivisors.Conditions.Only11
              , TwoVersionDivisorConditions.ConverterMethod
                );

            // The range groups take the bounded interval groups from VersionDivisors.Conditions.
            // Apart from that, they are built the same way as the groups above.
            Only8To9 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                  (
                    Divisors.Conditions
              , VersionDivisors.Conditions.Only8To9
              , TwoVersionDivisorConditions.ConverterMethod
                  );

            Only9To10 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                    (
                      Divisors.Conditions
              , VersionDivisors.Conditions.Only9To10
              , TwoVersionDivisorConditions.ConverterMethod
                    );

            Only8To10 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                    (
                      Divisors.Conditions
              , VersionDivisors.Conditions.Only8To10
              , TwoVersionDivisorConditions.ConverterMethod
                    );

            Only10To10R2 = new DivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>, IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
                    (
                      Divisors.Conditions
              , VersionDivisors.Conditions.Only10To10R2
              , TwoVersionDivisorConditions.ConverterMethod
                    );

            // Created only after all fourteen properties are assigned, since filling it reads each
            // property's List.
            m_list = new List<Condition<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>();

            // AddRange copies the elements each group holds at this moment. Conditions added to a
            // group's own List later will not show up in m_list. The order of these calls fixes
            // the order callers see when they enumerate List.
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

            // Holds the group objects rather than their conditions, so a caller can tell which
            // group a condition came from.
            m_groupList = new List<IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>();

            // Added in the same order as the AddRange calls above, so the positions in both lists
            // line up group by group. Keep the two sequences matched when adding or reordering
            // groups.
            m_groupList.Add(this.More8);
            m_groupList.Add(this.More9);
            m_groupList.Add(this.More10);
            m_groupList.Add(this.More10R2);
            m_groupList.Add(this.More11);
            m_groupList.Add(this.Only8);
            m_groupList.Add(this.Only9);
            m_groupList.Add(this.Only10);
            m_groupList.Add(this.Only10R2);
            m_groupList.Add(this.Only11);
            m_groupList.Add(this.Only8To9);
            m_groupList.Add(this.Only9To10);
            m_groupList.Add(this.Only8To10);
            m_groupList.Add(this.Only10To10R2);

        }

        #region ITwoVersionDivisorConditions<...> Members

        /// <summary>
        /// More than or equal to SQL Server 2000 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> More8 { get; private set; }
        /// <summary>
        /// More than or equal to SQL Server 2005 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> More9 { get; private set; }
        /// <summary>
        /// More than or equal to SQL Server 2008 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> More10 { get; private set; }
        /// <summary>
        /// More than or equal to SQL Server 2008 R2 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> More10R2 { get; private set; }
        /// <summary>
        /// More than or equal to SQL Server 2012 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> More11 { get; private set; }
        /// <summary>
        /// Only SQL Server 2000 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> Only8 { get; private set; }
        /// <summary>
        /// Only SQL Server 2005 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> Only9 { get; private set; }
        /// <summary>
        /// Only SQL Server 2008 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> Only10 { get; private set; }
        /// <summary>
        /// Only SQL Server 2008 R2 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> Only10R2 { get; private set; }
        /// <summary>
        /// Only SQL Server 2012 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> Only11 { get; private set; }
        /// <summary>
        /// More than or equal to SQL Server 2000 and less than 2005 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> Only8To9 { get; private set; }
        /// <summary>
        /// More than or equal to SQL Server 2005 and less than 2008 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> Only9To10 { get; private set; }
        /// <summary>
        /// More than or equal to SQL Server 2000 and less than 2008 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> Only8To10 { get; private set; }
        /// <summary>
        /// More than or equal to SQL Server 2008 and less than 2008 R2 condition 
        /// </summary>
        public IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> Only10To10R2 { get; private set; }

        #endregion ITwoVersionDivisorConditions<...> Members

        #region IBaseCommonConditions Members

        /// <summary>
        /// List of all conditions.
        /// </summary>
        public System.Collections.Generic.IList<Common.Interfaces.Declarations.Condition<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> List
        {
            // Implements the base conditions interface, and it is also what a plain
            // TwoVersionDivisorConditions reference sees.
            get 
            {
                // Returns the field itself, not a new list. Every caller using the same instance,
                // including Instance, works with one shared list object.
                return this.m_list;
            }
        }

        #endregion IBaseCommonConditions Members

        #region IVersionDivisorCommonConditions<...> Members

        /// <summary>
        /// Explicit implementation, so it is reached only through an
        /// IVersionDivisorCommonConditions reference. On a class-typed reference, List resolves to
        /// the flat condition list above instead. Both are named List but return different
        /// contents.
        /// </summary>
        IList<IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>> IVersionDivisorCommonConditions<IDivisorConditions<Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, Common.Interfaces.TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>>.List
        {
            // Computes nothing. It only hands back the list built in the constructor.
            get 
            {
                // Returns the group list itself. Its fourteen entries are the same objects exposed
                // by the More, Only and range properties.
                return this.m_groupList;
            }
        }

        #endregion IVersionDivisorCommonConditions<...> Members
    }
}
