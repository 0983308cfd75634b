/*
 * Holds one process-wide set of load-type divisor values that are not combined with any further
 * divisor. The private constructor wraps the full-load and granular-load normalized values and
 * concatenates their lists. The static Instance is the only way to reach the object. GetDivisor
 * selects one of the two groups by load type, and List exposes both groups together.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.Common.Interfaces.Snapshot;
using Quest.Shared.Decorators.Values;
using Quest.Shared.Dictionary;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	internal sealed class LoadDivisorValues : ILoadDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>>
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> m_fullLoad;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> m_granularLoad;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> m_list;

		/// <summary>
		/// Private, so the static Instance is the only object ever built. It runs once, while the
		/// type's static fields are initialized.
		/// </summary>
		private LoadDivisorValues()
		{
			this.m_fullLoad = new DivisorValues<ArrayDivisor<SnapshotLoadTypes>>(Common.Interfaces.Declarations.ModelDivisors.SnapshotLoadTypeDivisors.NormalizedValues.FullLoad);
			this.m_granularLoad = new DivisorValues<ArrayDivisor<SnapshotLoadTypes>>(Common.Interfaces.Declarations.ModelDivisors.SnapshotLoadTypeDivisors.NormalizedValues.GranularLoad);

			// Sized to the two groups' combined count before filling. Full-load entries are added
			// first, then granular ones.
			this.m_list = new List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>>(
				this.m_fullLoad.List.Count + this.m_granularLoad.List.Count
			);
			this.m_list.AddRange(this.m_fullLoad.List);
			this.m_list.AddRange(this.m_granularLoad.List);
		}
		#region ILoadDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> Members

		public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> FullLoad
		{
			[DebuggerStepThrough]
			get { return this.m_fullLoad; }
		}
		public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> GranularLoad
		{
			[DebuggerStepThrough]
			get { return this.m_granularLoad; }
		}
		/// <summary>
		/// Hands out the live internal list rather than a copy, so edits through it change what
		/// every caller sees.
		/// </summary>
		public IList<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> List
		{
			[DebuggerStepThrough]
			get { return this.m_list; }
		}

		public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>> GetDivisor(SnapshotLoadTypes loadType)
		{
			switch (loadType)
			{
				case SnapshotLoadTypes.FullLoad:
					return this.FullLoad;
				case SnapshotLoadTypes.GranularLoad:
					return this.GranularLoad;
			}

			// Reached only for a load type not matched above. In debug builds Debug.Fail raises an
			// assertion first, and in every build the exception on the next line is then thrown.
			Debug.Fail("Wrong logical branch.");
			throw new ApplicationException("Wrong logical branch.");
		}
		#endregion

		/// <summary>
		/// Initialized with the type's static fields, so the constructor's reads of the normalized
		/// load-type values happen at that point.
		/// </summary>
		public static readonly LoadDivisorValues Instance = new LoadDivisorValues();
	}
}
