/*
 * Provides one value per version (v8, v9, v10, v10R2 and v11), with lookups by a version interval
 * divisor or by a single Version.
 */
using System;
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface IVersionDivisorValues<TDvsr>
	{
		TDvsr v8 { get; }
		TDvsr v9 { get; }
		TDvsr v10 { get; }
		TDvsr v10R2 { get; }
		TDvsr v11 { get; }
		IList<TDvsr> List { get; }
		TDvsr GetDivisor(IntervalDivisor<Version> divisor);
		TDvsr GetDivisor(Version version);
	}
}
