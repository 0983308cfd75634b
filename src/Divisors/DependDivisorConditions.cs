/*
 * Builds one shared set of dependency condition tables. Each table pairs the version-and-edition
 * conditions from Divisors.Conditions with one of five load-type condition sets from
 * DependTypeDivisors.Conditions. Each table is also handed ConverterMethod, which reshapes a
 * paired condition into the version-first nesting of DependDivisor. All five tables are built once
 * in the private constructor when Instance is created, then returned unchanged by read-only
 * properties, so callers going through Instance share the same objects.
 */
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using System;
using System.Diagnostics;
using DependLoadTypes = Quest.Schema.MSSQL.Interfaces.Dependencies.DependLoadTypes;
using EditionDivisor = Quest.Schema.Common.Interfaces.ArrayDivisor<Quest.Schema.MSSQL.Interfaces.ServerEngineEditions>;
using LoadTypeDivisor = Quest.Schema.Common.Interfaces.ArrayDivisor<Quest.Schema.MSSQL.Interfaces.Dependencies.DependLoadTypes>;
using EditionLoadTypeDivisor = Quest.Schema.Common.Interfaces.TwoPartDivisor<Quest.Schema.Common.Interfaces.ArrayDivisor<Quest.Schema.MSSQL.Interfaces.ServerEngineEditions>, Quest.Schema.Common.Interfaces.ArrayDivisor<Quest.Schema.MSSQL.Interfaces.Dependencies.DependLoadTypes>>;
using VersionDivisor = Quest.Schema.Common.Interfaces.IntervalDivisor<System.Version>;
using VersionEditionDivisor = Quest.Schema.Common.Interfaces.TwoPartDivisor<Quest.Schema.Common.Interfaces.IntervalDivisor<System.Version>, Quest.Schema.Common.Interfaces.ArrayDivisor<Quest.Schema.MSSQL.Interfaces.ServerEngineEditions>>;
using DependDivisor = Quest.Schema.Common.Interfaces.TwoPartDivisor<Quest.Schema.Common.Interfaces.IntervalDivisor<System.Version>, Quest.Schema.Common.Interfaces.TwoPartDivisor<Quest.Schema.Common.Interfaces.ArrayDivisor<Quest.Schema.MSSQL.Interfaces.ServerEngineEditions>, Quest.Schema.Common.Interfaces.ArrayDivisor<Quest.Schema.MSSQL.Interfaces.Dependencies.DependLoadTypes>>>;
using PairedCondition = Quest.Schema.Common.Interfaces.Declarations.TwoPartCondition<Quest.Schema.Common.Interfaces.TwoPartDivisor<Quest.Schema.Common.Interfaces.IntervalDivisor<System.Version>, Quest.Schema.Common.Interfaces.ArrayDivisor<Quest.Schema.MSSQL.Interfaces.ServerEngineEditions>>, Quest.Schema.Common.Interfaces.ArrayDivisor<Quest.Schema.MSSQL.Interfaces.Dependencies.DependLoadTypes>, Quest.Schema.Common.Interfaces.TwoPartDivisor<Quest.Schema.Common.Interfaces.TwoPartDivisor<Quest.Schema.Common.Interfaces.IntervalDivisor<System.Version>, Quest.Schema.Common.Interfaces.ArrayDivisor<Quest.Schema.MSSQL.Interfaces.ServerEngineEditions>>, Quest.Schema.Common.Interfaces.ArrayDivisor<Quest.Schema.MSSQL.Interfaces.Dependencies.DependLoadTypes>>>;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    internal sealed class DependDivisorConditions : IDependDivisorConditions<DependDivisor>
    {
        /// <summary>
        /// The constructor is private, so this field is the only instance. Creating it runs the
        /// constructor, which reads Divisors.Conditions and DependTypeDivisors.Conditions at that
        /// point.
        /// </summary>
        public static readonly DependDivisorConditions Instance = new DependDivisorConditions();

        /// <summary>
        /// All five tables get the same first-part conditions and the same converter; only the
        /// load-type set passed second differs. Adding another load-type filter therefore takes one
        /// more call here, plus a matching field and property.
        /// </summary>
        private DependDivisorConditions()
        {
            m_all = new DivisorConditions<VersionEditionDivisor, LoadTypeDivisor, DependDivisor>(Divisors.Conditions, DependTypeDivisors.Conditions.All, ConverterMethod);

            m_noLimitation = new DivisorConditions<VersionEditionDivisor, LoadTypeDivisor, DependDivisor>(Divisors.Conditions, DependTypeDivisors.Conditions.NoLimitation, ConverterMethod);

            m_withoutSystem = new DivisorConditions<VersionEditionDivisor, LoadTypeDivisor, DependDivisor>(Divisors.Conditions, DependTypeDivisors.Conditions.WithoutSystem, ConverterMethod);

            m_withoutParseBodies = new DivisorConditions<VersionEditionDivisor, LoadTypeDivisor, DependDivisor>(Divisors.Conditions, DependTypeDivisors.Conditions.WithoutParseBodies, ConverterMethod);

            m_withoutSystemAndParseBodies = new DivisorConditions<VersionEditionDivisor, LoadTypeDivisor, DependDivisor>(Divisors.Conditions, DependTypeDivisors.Conditions.WithoutSystemAndParseBodies, ConverterMethod);
        }

        /// <summary>
        /// Static and stateless, so one delegate can serve all five tables. For a condition shaped
        /// ((v, e), t), the result carries the same three parts with v kept alone at the top level.
        /// </summary>
        private static Condition<DependDivisor> ConverterMethod(PairedCondition arg)
        {
            // The incoming first part is typed as the combined version-and-edition divisor, so it
            // is cast to reach its two halves; an invalid cast exception follows if
            // the condition was built any other way.
            var versionAndEdition = (TwoPartCondition<VersionDivisor, EditionDivisor, VersionEditionDivisor>)arg.First;
            // Regroups ((version, edition), load type) into (version, (edition, load type)) so the
            // result matches the DependDivisor nesting that callers of this class expect.
            return TwoPartCondition<VersionDivisor, EditionLoadTypeDivisor, DependDivisor>.Create(versionAndEdition.First, TwoPartCondition<EditionDivisor, LoadTypeDivisor, EditionLoadTypeDivisor>.Create(versionAndEdition.Second, arg.Second));
        }

        /// <summary>
        /// Hidden from debugger variable views, like the four fields below it. The public property
        /// of the same name still shows the value while debugging.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IDivisorConditions<DependDivisor> m_all;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IDivisorConditions<DependDivisor> m_noLimitation;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IDivisorConditions<DependDivisor> m_withoutSystem;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IDivisorConditions<DependDivisor> m_withoutParseBodies;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IDivisorConditions<DependDivisor> m_withoutSystemAndParseBodies;

        /// <summary>
        /// Pairs the general conditions with the All load-type set. Each read returns the object
        /// stored in the constructor, so repeated reads give the same table.
        /// </summary>
        public IDivisorConditions<DependDivisor> All
        {
            [DebuggerStepThrough]
            get { return m_all; }
        }

        /// <summary>
        /// Backed by the NoLimitation load-type set. Like the other properties, it is marked to
        /// step through, so the debugger does not stop inside this getter.
        /// </summary>
        public IDivisorConditions<DependDivisor> NoLimitation
        {
            [DebuggerStepThrough]
            get { return m_noLimitation; }
        }

        /// <summary>
        /// Backed by the WithoutSystem load-type set. It shares its first-part conditions and
        /// converter with every other table here.
        /// </summary>
        public IDivisorConditions<DependDivisor> WithoutSystem
        {
            [DebuggerStepThrough]
            get { return m_withoutSystem; }
        }

        /// <summary>
        /// Backed by the WithoutParseBodies load-type set. It differs from the other tables only in
        /// that second part.
        /// </summary>
        public IDivisorConditions<DependDivisor> WithoutParseBodies
        {
            [DebuggerStepThrough]
            get { return m_withoutParseBodies; }
        }

        /// <summary>
        /// Backed by the WithoutSystemAndParseBodies load-type set, which is a separate set from
        /// DependTypeDivisors and not assembled here from the two single filters.
        /// </summary>
        public IDivisorConditions<DependDivisor> WithoutSystemAndParseBodies
        {
            [DebuggerStepThrough]
            get { return m_withoutSystemAndParseBodies; }
        }
    }
}
