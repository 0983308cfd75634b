/*
 * Builds a single shared set of divisor values that pair a version interval with a server engine
 * edition. Each edition gets its own values, taken from EditionDivisors.NormalizedValues. The
 * constructor also joins all six editions into one flat list and drops the pairs that
 * IsDivisorInvalid rejects. The per-edition properties must be set before m_list is filled,
 * because the list is copied from their List members. Lookups by edition go through a switch to
 * the matching property.
 */
using System;
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces;


namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    sealed class DivisorValues :
                    IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>,
                    IEditionDivisorValues<
                                IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
    {
        private readonly List<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> m_list;


        /// <summary>
        /// Rejects version and edition pairs by major version. Personal is invalid above major 8,
        /// so 9.0 gives 9 &gt; 8, which is invalid, while 8.0 is kept. SQLAzure and
        /// SQLAzureFederation are invalid below major 11, so 10.50 gives 10 &lt; 11, which is
        /// invalid. Every other edition is accepted.
        /// </summary>
        public static bool IsDivisorInvalid (TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> divisor)
        {
            switch (divisor.Second.Value)
            {
                case ServerEngineEditions.Personal:
                    return divisor.First.Value.Major > 8;
                case ServerEngineEditions.SQLAzure:
                case ServerEngineEditions.SQLAzureFederation:
                    return divisor.First.Value.Major < 11;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Applies the same rule as the divisor overload, but to plain values. Both overloads must
        /// be changed together, or list filtering and direct checks will disagree.
        /// </summary>
        public static bool IsDivisorInvalid (Version version, ServerEngineEditions edition)
        {
            switch (edition)
            {
                case ServerEngineEditions.Personal:
                    return version.Major > 8;
                case ServerEngineEditions.SQLAzure:
                case ServerEngineEditions.SQLAzureFederation:
                    return version.Major < 11;
                default:
                    return false;
            }
        }


        private DivisorValues ()
        {
            Personal = new VersionDivisorValues<ArrayDivisor<ServerEngineEditions>> (EditionDivisors.NormalizedValues.Personal);
            Standard = new VersionDivisorValues<ArrayDivisor<ServerEngineEditions>> (EditionDivisors.NormalizedValues.Standard);
            Enterprise = new VersionDivisorValues<ArrayDivisor<ServerEngineEditions>> (EditionDivisors.NormalizedValues.Enterprise);
            Express = new VersionDivisorValues<ArrayDivisor<ServerEngineEditions>> (EditionDivisors.NormalizedValues.Express);
            SQLAzure = new VersionDivisorValues<ArrayDivisor<ServerEngineEditions>> (EditionDivisors.NormalizedValues.SQLAzure);
            SQLAzureFederation = new VersionDivisorValues<ArrayDivisor<ServerEngineEditions>> (EditionDivisors.NormalizedValues.SQLAzureFederation);

            // The capacity of 2 is only a starting size, and the list grows as each edition's
            // values are appended.
            m_list = new List<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> (2);
            m_list.AddRange (Personal.List);
            m_list.AddRange (Standard.List);
            m_list.AddRange (Enterprise.List);
            m_list.AddRange (Express.List);
            m_list.AddRange (SQLAzure.List);
            m_list.AddRange (SQLAzureFederation.List);
            // The filter runs only on this combined copy. The per-edition properties keep their
            // unfiltered values, so Personal.List can still hold pairs that List lacks.
            m_list.RemoveAll (IsDivisorInvalid);
        }
        /// <summary>
        /// Created during type initialization, so EditionDivisors.NormalizedValues must be usable
        /// by then.
        /// </summary>
        public static readonly DivisorValues Instance = new DivisorValues ();

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> Personal { get; private set; }

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> Standard { get; private set; }

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> Enterprise { get; private set; }

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> Express { get; private set; }

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> SQLAzure { get; private set; }

        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> SQLAzureFederation { get; private set; }

        /// <summary>
        /// Returns the argument unchanged, with no check that it appears in List.
        /// </summary>
        public TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> GetDivisor (TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> divisor)
        {
            return divisor;
        }

        /// <summary>
        /// Returns the internal list itself, so changes made through this IList change the shared
        /// instance.
        /// </summary>
        public IList<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> List
        {
            get
            {
                return m_list;
            }
        }

        /// <summary>
        /// Looks up by the edition value that the array divisor holds.
        /// </summary>
        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> GetDivisor (ArrayDivisor<ServerEngineEditions> divisor)
        {
            return GetDivisor (divisor.Value);
        }

        /// <summary>
        /// Maps each of the six editions to its property. Any other enum value throws
        /// ApplicationException rather than returning null.
        /// </summary>
        public IVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> GetDivisor (ServerEngineEditions value)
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
                    throw new ApplicationException ("Wrong logical branch.");
            }
        }
    }
}
