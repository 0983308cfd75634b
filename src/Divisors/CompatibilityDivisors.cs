/*
 * Exposes compatibility conditions and their normalized values as two static read-only singletons.
 * Both are keyed by the same pattern identifier, a nested two-part divisor that combines two
 * version intervals, two edition arrays and a message-type array.
 */
using System;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Compatibility;

namespace Quest.Schema.MSSQL.Interfaces.Divisors {
	using PatternIdentifier =
		TwoPartDivisor<IntervalDivisor<Version>,
		TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,
		TwoPartDivisor<IntervalDivisor<Version>,
		TwoPartDivisor<ArrayDivisor<ServerEngineEditions>,
		ArrayDivisor<CompatibilityMessageTypes>>>>>;

	public static class CompatibilityDivisors {
		public static readonly ICompatibilityDivisorConditions<PatternIdentifier>
			Conditions = CompatibilityDivisorConditions.Instance;

		public static readonly ICompatibilityDivisorValues<PatternIdentifier>
			NormalizedValues = CompatibilityDivisorValues.Instance;
	}
}
