/*
 * Builds one named ArrayDivisor for each DependLoadTypes option, each created with
 * ProviderPlatforms.All, and named conditions that select them. NormalizedValues creates the four
 * divisors in its static constructor. Conditions wraps each divisor in a single-item condition and
 * adds All, which lists all four. Because the static constructor of Conditions reads
 * NormalizedValues fields, NormalizedValues is initialized before those reads.
 */
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.MSSQL.Interfaces.Dependencies;
using Quest.Shared;


namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public static class DependTypeDivisors
	{
		// nested types
		public static class NormalizedValues
		{
			public static readonly ArrayDivisor<DependLoadTypes> NoLimitation;
			public static readonly ArrayDivisor<DependLoadTypes> WithoutSystem;
			public static readonly ArrayDivisor<DependLoadTypes> WithoutParseBodies;
			public static readonly ArrayDivisor<DependLoadTypes> WithoutSystemAndParseBodies;

			// ctor
			static NormalizedValues()
			{
				// Each divisor's name string is the same as the name of the DependLoadTypes member
				// it carries.
				NoLimitation = ArrayDivisor<DependLoadTypes>.Create("NoLimitation", DependLoadTypes.NoLimitation, ProviderPlatforms.All );
				WithoutSystem = ArrayDivisor<DependLoadTypes>.Create("WithoutSystem", DependLoadTypes.WithoutSystem, ProviderPlatforms.All );
				WithoutParseBodies = ArrayDivisor<DependLoadTypes>.Create("WithoutParseBodies", DependLoadTypes.WithoutParseBodies, ProviderPlatforms.All );
				WithoutSystemAndParseBodies = ArrayDivisor<DependLoadTypes>.Create("WithoutSystemAndParseBodies", DependLoadTypes.WithoutSystemAndParseBodies, ProviderPlatforms.All );
			}
		}

		public static class Conditions
		{
			public static readonly Condition<ArrayDivisor<DependLoadTypes>> All;
			public static readonly Condition<ArrayDivisor<DependLoadTypes>> NoLimitation;
			public static readonly Condition<ArrayDivisor<DependLoadTypes>> WithoutSystem;
			public static readonly Condition<ArrayDivisor<DependLoadTypes>> WithoutParseBodies;
			public static readonly Condition<ArrayDivisor<DependLoadTypes>> WithoutSystemAndParseBodies;

			// ctor
			static Conditions()
			{
				// All groups the four divisors in one condition, so a new DependLoadTypes option
				// needs a divisor above, its own condition below and an entry here before All
				// covers it.
				All = ArrayCondition<ArrayDivisor<DependLoadTypes>>.Create("All", NormalizedValues.NoLimitation, NormalizedValues.WithoutSystem,
					NormalizedValues.WithoutParseBodies, NormalizedValues.WithoutSystemAndParseBodies );
				// Each of the remaining conditions wraps only the divisor of the same name.
				NoLimitation = ArrayCondition<ArrayDivisor<DependLoadTypes>>.Create("NoLimitation", NormalizedValues.NoLimitation );
				WithoutSystem = ArrayCondition<ArrayDivisor<DependLoadTypes>>.Create("WithoutSystem", NormalizedValues.WithoutSystem );
				WithoutParseBodies = ArrayCondition<ArrayDivisor<DependLoadTypes>>.Create("WithoutParseBodies", NormalizedValues.WithoutParseBodies );
				WithoutSystemAndParseBodies = ArrayCondition<ArrayDivisor<DependLoadTypes>>.Create("WithoutSystemAndParseBodies", NormalizedValues.WithoutSystemAndParseBodies );
			}
		}

	}
}
