/*
 * A non-generic counterpart of the generic grouping: one shared Instance holds five divisor-value
 * groups built from version intervals alone, with no extra divisor. As in the generic form, the
 * constructor copies each group's divisors into one flat list and keeps the groups in a second
 * list, both ordered v8, v9, v10, v10R2, v11. GetDivisor picks a group from a version's major and
 * minor numbers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Shared.Utils;

namespace Quest.Schema.MSSQL.Interfaces.Divisors;

#region MSSQL v8, v9, v10, v10(SQL Server 2008 R2 (10.50.1600.1 - 10.50.2500.0)), v11
internal class TwoVersionDivisorValues : ITwoVersionDivisorValues<TwoPartDivisor<IntervalDivisor<Version>,TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,IntervalDivisor<Version>>>>
{
	/// <summary>
	/// Built once by the private constructor when the type initializes; callers share this single
	/// instance and its lists.
	/// </summary>
	public static readonly TwoVersionDivisorValues Instance = new();
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private readonly List<TwoPartDivisor<IntervalDivisor<Version>,TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,IntervalDivisor<Version>>>> m_list; 
	private readonly List<IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>,TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,IntervalDivisor<Version>>>>> m_groupList; 

	/// <summary>
	/// The groups are assigned first because the flat list below copies their List contents.
	/// Changing the order of the AddRange calls changes the order that callers see in List.
	/// </summary>
	private TwoVersionDivisorValues()
	{
		v8 = new DivisorValues<IntervalDivisor<Version>>(VersionDivisors.NormalizedValues.v8);
		v9 = new DivisorValues<IntervalDivisor<Version>>(VersionDivisors.NormalizedValues.v9);
		v10 = new DivisorValues<IntervalDivisor<Version>>(VersionDivisors.NormalizedValues.v10);
		v10R2 = new DivisorValues<IntervalDivisor<Version>>(VersionDivisors.NormalizedValues.v10R2);
		v11 = new DivisorValues<IntervalDivisor<Version>>(VersionDivisors.NormalizedValues.v11);
		m_list = new List<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, IntervalDivisor<Version>>>>();
		m_list.AddRange(v8.List);
		m_list.AddRange(v9.List);
		m_list.AddRange(v10.List);
		m_list.AddRange(v10R2.List);
		m_list.AddRange(v11.List);
		m_groupList = new List<IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, IntervalDivisor<Version>>>>>();
		m_groupList.Add(v8);
		m_groupList.Add(v9);
		m_groupList.Add(v10);
		m_groupList.Add(v10R2);
		m_groupList.Add(v11);
	}
	public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, IntervalDivisor<Version>>>> v8 { get; private set; }
	public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, IntervalDivisor<Version>>>> v9 { get; private set; }
	public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, IntervalDivisor<Version>>>> v10 { get; private set; }
	public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, IntervalDivisor<Version>>>> v10R2 { get; private set; }
	public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, IntervalDivisor<Version>>>> v11 { get; private set; }
	/// <summary>
	/// Returns the internal list rather than a copy.
	/// </summary>
	public IList<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, IntervalDivisor<Version>>>> List { [DebuggerStepThrough] get => m_list; }
	/// <summary>
	/// The explicit interface List returns the five groups rather than the flattened divisors.
	/// </summary>
	IList<IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, IntervalDivisor<Version>>>>> IVersionDivisorValues<IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>,TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,IntervalDivisor<Version>>>>>.List => m_groupList;
	public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, IntervalDivisor<Version>>>> GetDivisor(IntervalDivisor<Version> divisor) => GetDivisor(divisor.Value);

	public IDivisorValues<TwoPartDivisor<IntervalDivisor<Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, IntervalDivisor<Version>>>> GetDivisor(Version version)
	{
		// For example, version 10.50.1600.1 has Major 10 and Minor 50, so it yields v10R2, while
		// 10.0.1600 yields v10. Any major outside 8 to 11, such as 12, throws
		// ApplicationException.
		switch(version.Major)
		{
			case 8: return v8;
			case 9: return v9;
			case 10: return version.Minor >= 50 ? v10R2 : v10;
			case 11: return v11;
			default: throw new ApplicationException("Not supported version!");
		}
	}
}
#endregion
