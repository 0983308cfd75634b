/*
 * Builds a table of nested divisor combinations for five server engine editions. The constructor
 * pairs each edition's normalized edition set with the one divisor supplied by the caller and
 * wraps each pair in its own TwoVersionDivisorValues. It then merges the List of each of those
 * five objects into one list, dropping any entry whose version interval and edition set
 * DivisorValues.IsDivisorInvalid rejects. The lookups do not read that merged list: they pick the
 * per-edition object by a switch on the edition, then ask that object for a version. All state is
 * assigned in the constructor and not replaced afterwards.
 */
namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    using System;
    using System.Collections.Generic;

    using Quest.Schema.Common.Interfaces;

    /// <summary>
    /// This class holds the divisor data.
    /// </summary>
    /// <typeparam name="TDvsr">The second divisor type.</typeparam>
    internal class TwoDivisorValues<TDvsr> : ITwoDivisorValues<
                                                 TwoPartDivisor<
                                                     IntervalDivisor<Version>,
                                                     TwoPartDivisor<
                                                         ArrayDivisor<ServerEngineEditions>,
                                                         TwoPartDivisor<
                                                             IntervalDivisor<Version>,
                                                             TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>>>>
        where TDvsr : Divisor
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TwoDivisorValues{TDvsr}"/> class.
        /// </summary>
        /// <param name="divisor">The second divisor to use.</param>
        public TwoDivisorValues(TDvsr divisor)
        {
            // All five per-edition objects wrap the same divisor instance, and only the edition
            // set differs. The five properties must be assigned before the merged list is built
            // below, because that step reads their List properties.
            this.Personal = new TwoVersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>(
                new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>(
                    EditionDivisors.NormalizedValues.Personal, 
                    divisor));

            this.Standard = new TwoVersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>(
                new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>(EditionDivisors.NormalizedValues.Standard, divisor));

            this.Enterprise = new TwoVersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>(
                new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>(
                    EditionDivisors.NormalizedValues.Enterprise, 
                    divisor));

            this.Express = new TwoVersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>(
                new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>(EditionDivisors.NormalizedValues.Express, divisor));

            this.SQLAzure = new TwoVersionDivisorValues<TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>(
                new TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>(
                    EditionDivisors.NormalizedValues.SQLAzure, 
                    divisor));

            // This merged list is the only state that is filtered. The per-edition objects keep
            // whatever their own construction produced.
            this.m_list = new List<
                              TwoPartDivisor<
                                  IntervalDivisor<Version>, 
                                  TwoPartDivisor<
                                      ArrayDivisor<ServerEngineEditions>,
                                      TwoPartDivisor<
                                          IntervalDivisor<Version>,
                                          TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>>>>();
            // The order of these calls fixes the order of List: Personal entries first, then
            // Standard, Enterprise, Express and SQLAzure. Within each block, entries keep the
            // order of that object's List.
            this.m_list.AddRange(this.Personal.List);
            this.m_list.AddRange(this.Standard.List);
            this.m_list.AddRange(this.Enterprise.List);
            this.m_list.AddRange(this.Express.List);
            this.m_list.AddRange(this.SQLAzure.List);
            // Each entry nests two version-interval and edition-set pairs. The first pair is
            // dvsr.First with dvsr.Second.First. The second pair is dvsr.Second.Second.First with
            // dvsr.Second.Second.Second.First. An entry is removed if either pair is rejected. For
            // example, if the outer pair passes but the inner pair fails, the entry is still
            // dropped.
            this.m_list.RemoveAll(
                dvsr =>
                    DivisorValues.IsDivisorInvalid(dvsr.First.Value, dvsr.Second.First.Value)
                    || DivisorValues.IsDivisorInvalid(dvsr.Second.Second.First.Value, dvsr.Second.Second.Second.First.Value));
        }

        #endregion

        #region Constants, Fields, and Enums

        /// <summary>
        /// The internal list, which is modified in the constructor.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly List<
            TwoPartDivisor<
                IntervalDivisor<Version>, 
                TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>,
                    TwoPartDivisor<
                        IntervalDivisor<Version>,
                        TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>>>> m_list;

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the personal values.
        /// </summary>
        public ITwoVersionDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>,
                TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>,
                    TwoPartDivisor<
                        IntervalDivisor<Version>,
                        TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>>>>
            Personal { get; private set; }

        /// <summary>
        ///     Gets the standard values.
        /// </summary>
        public ITwoVersionDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>,
                TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>,
                    TwoPartDivisor<
                        IntervalDivisor<Version>,
                        TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>>>>
            Standard { get; private set; }

        /// <summary>
        ///     Gets the enterprise values.
        /// </summary>
        public ITwoVersionDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>,
                TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>,
                    TwoPartDivisor<
                        IntervalDivisor<Version>,
                        TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>>>>
            Enterprise { get; private set; }

        /// <summary>
        ///     Gets the express values.
        /// </summary>
        public ITwoVersionDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>,
                TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>,
                    TwoPartDivisor<
                        IntervalDivisor<Version>,
                        TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>>>>
            Express { get; private set; }

        /// <summary>
        ///     Gets the SQL Azure values.
        /// </summary>
        public ITwoVersionDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>,
                TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>,
                    TwoPartDivisor<
                        IntervalDivisor<Version>,
                        TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>>>>
            SQLAzure { get; private set; }

        /// <summary>
        ///     Gets the divisor values.
        /// </summary>
        public IList<
            TwoPartDivisor<
                IntervalDivisor<Version>,
                TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>,
                    TwoPartDivisor<
                        IntervalDivisor<Version>,
                        TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>>>> List
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                // Returns the list built in the constructor itself, not a copy, so any change made
                // through this IList changes what later callers of List see.
                return this.m_list;
            }
        }

        #endregion

        #region Implicitly Implemented Interfaces

        /// <inheritdoc cref="IDivisorValues{T}.GetDivisor"/>.
        public IDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>,
                TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>,
                    TwoPartDivisor<
                        IntervalDivisor<Version>,
                        TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>>>>
            GetDivisor(
            TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> divisor)
        {
            // Resolves in two steps: the edition first, then the version. The edition comes from
            // divisor.Second.Value and selects one of the five per-edition objects. That object is
            // then asked for divisor.First.Value, the version interval. Entries removed from List
            // in the constructor play no part here, because the result comes from the per-edition
            // object.
            return this.GetDivisor(divisor.Second.Value).GetDivisor(divisor.First.Value);
        }

        /// <inheritdoc cref="ITwoVersionDivisorValues{T}.GetDivisor(IntervalDivisor{Version})"/>.
        public ITwoVersionDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>,
                TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>,
                    TwoPartDivisor<
                        IntervalDivisor<Version>,
                        TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>>>>
            GetDivisor(ArrayDivisor<ServerEngineEditions> divisor)
        {
            // Unwraps the edition value and defers to the edition switch below. Any edition the
            // switch does not handle throws here as well.
            return this.GetDivisor(divisor.Value);
        }

        /// <inheritdoc cref="ITwoVersionDivisorValues{T}.GetDivisor(IntervalDivisor{Version})"/>.
        public ITwoVersionDivisorValues<
            TwoPartDivisor<
                IntervalDivisor<Version>,
                TwoPartDivisor<
                    ArrayDivisor<ServerEngineEditions>,
                    TwoPartDivisor<
                        IntervalDivisor<Version>,
                        TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, TDvsr>>>>>
            GetDivisor(ServerEngineEditions value)
        {
            // Maps each edition to the property assigned for it in the constructor. The same
            // object is returned on every call for a given edition.
            switch (value)
            {
                case ServerEngineEditions.Personal:
                    return this.Personal;
                case ServerEngineEditions.Standard:
                    return this.Standard;
                case ServerEngineEditions.Enterprise:
                    return this.Enterprise;
                case ServerEngineEditions.Express:
                    return this.Express;
				case ServerEngineEditions.SQLAzure:
					return this.SQLAzure;
                default:
                    // Any edition value other than the five listed cases, including one the
                    // enumeration adds later, ends up here and throws an ApplicationException
                    // rather than returning null.
                    throw new ApplicationException("Wrong logical branch.");
            }
        }

        #endregion

    }
}
