/*
 * Builds one shared set of version-and-edition conditions, in one group per edition condition set
 * taken from EditionDivisors.Conditions. Each group pairs the common version conditions from
 * VersionDivisors with that edition set. Converter turns each combined two-part condition into the
 * base Condition type the group exposes. List then joins the six groups' conditions in a fixed
 * order for callers that need them all at once.
 */
using System;
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.MSSQL.Interfaces.Divisors;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public sealed class DivisorConditions :
		IDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>,
		IEditionDivisorCommonConditions<IVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>
	{
		/// <summary>
		/// Filled only in the constructor, after all six groups exist.
		/// </summary>
		private readonly List<Condition<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> m_list;

		/// <summary>
		/// Created during type initialization; the constructor reads VersionDivisors.Conditions and
		/// EditionDivisors.Conditions at that point.
		/// </summary>
		public static readonly DivisorConditions Instance = new DivisorConditions();

		private DivisorConditions()
		{
			// Every group uses the same version conditions and differs only in the edition set
			// passed second.
			AllAzure = new VersionDivisorConditions<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>(
				VersionDivisors.Conditions,
				EditionDivisors.Conditions.AllAzure, Converter);
			SQLAzure = new VersionDivisorConditions<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>(
				VersionDivisors.Conditions,
				EditionDivisors.Conditions.SQLAzure, Converter);
			SQLAzureFederation = new VersionDivisorConditions<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>(
				VersionDivisors.Conditions,
				EditionDivisors.Conditions.SQLAzureFederation, Converter);
			All = new VersionDivisorConditions<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>(
				VersionDivisors.Conditions,
				EditionDivisors.Conditions.All, Converter);
			ExceptAzure = new VersionDivisorConditions<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>(
				VersionDivisors.Conditions,
				EditionDivisors.Conditions.ExceptAzure, Converter);
			ExceptAzureAndExpress = new VersionDivisorConditions<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>(
				VersionDivisors.Conditions,
				EditionDivisors.Conditions.ExceptAzureAndExpress, Converter);

			// Built after the six properties are set, because each AddRange reads a group's List.
			m_list = new List<Condition<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>>();
			// The order of these calls fixes the order in List: AllAzure, SQLAzure,
			// SQLAzureFederation, All, ExceptAzure, then ExceptAzureAndExpress.
			m_list.AddRange(AllAzure.List);
			m_list.AddRange(SQLAzure.List);
			m_list.AddRange(SQLAzureFederation.List);
			m_list.AddRange(All.List);
			m_list.AddRange(ExceptAzure.List);
			m_list.AddRange(ExceptAzureAndExpress.List);
		}

		/// <summary>
		/// Static, so the constructor can pass it as a delegate. It returns the argument itself,
		/// typed as the base Condition.
		/// </summary>
		static Condition<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> Converter(TwoPartCondition<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>, TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> arg)
		{
			return arg;
		}

		public IVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> AllAzure { get; private set; }

		public IVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> SQLAzure { get; private set; }

		public IVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> SQLAzureFederation { get; private set; }

		public IVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> All { get; private set; }

		public IVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> ExceptAzure { get; private set; }

		public IVersionDivisorConditions<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>> ExceptAzureAndExpress { get; private set; }

		/// <summary>
		/// Returns the backing list itself, so changes made through it are seen by every user of
		/// Instance.
		/// </summary>
		public IList<Condition<TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>>> List
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return m_list; }
		}
	}
}
