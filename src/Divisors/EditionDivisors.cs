/*
 * Builds named SQL Server edition values for the MSSQL platform and groups them into named edition
 * sets. NormalizedValues creates one ArrayDivisor for each edition, and Conditions combines those
 * values into ArrayCondition sets. Reading any Conditions field runs its static constructor, which
 * reads NormalizedValues fields and so first runs NormalizedValues' static constructor. Every set
 * is therefore built from values that are already initialized.
 */
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Shared;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public static class EditionDivisors
	{
		#region Nested Types

		/// <summary>
		/// Named edition sets. Each is created with a name matching its field and the
		/// NormalizedValues it contains.
		/// </summary>
		public static class Conditions
		{
			public static readonly Condition<ArrayDivisor<ServerEngineEditions>> All;

			public static readonly Condition<ArrayDivisor<ServerEngineEditions>> AllAzure;

			public static readonly Condition<ArrayDivisor<ServerEngineEditions>> SQLAzure;

			public static readonly Condition<ArrayDivisor<ServerEngineEditions>> SQLAzureFederation;

			public static readonly Condition<ArrayDivisor<ServerEngineEditions>> ExceptAzure;

			public static readonly Condition<ArrayDivisor<ServerEngineEditions>> ExceptAzureAndExpress;

			#region Init

			static Conditions()
			{
				// The Azure-only sets: AllAzure holds both Azure values, while SQLAzure and
				// SQLAzureFederation each hold just one.
				AllAzure = ArrayCondition<ArrayDivisor<ServerEngineEditions>>.Create("AllAzure", NormalizedValues.SQLAzure, NormalizedValues.SQLAzureFederation);

				SQLAzure = ArrayCondition<ArrayDivisor<ServerEngineEditions>>.Create("SQLAzure", NormalizedValues.SQLAzure);

				SQLAzureFederation = ArrayCondition<ArrayDivisor<ServerEngineEditions>>.Create("SQLAzureFederation", NormalizedValues.SQLAzureFederation);

				// All lists all six NormalizedValues. The order of members here differs from the
				// order of the fields.
				All = ArrayCondition<ArrayDivisor<ServerEngineEditions>>.Create("All",
					NormalizedValues.Enterprise, NormalizedValues.SQLAzure, NormalizedValues.Express, NormalizedValues.Standard, NormalizedValues.Personal, NormalizedValues.SQLAzureFederation);

				// ExceptAzure is All without SQLAzure and SQLAzureFederation, leaving four
				// editions.
				ExceptAzure = ArrayCondition<ArrayDivisor<ServerEngineEditions>>.Create("ExceptAzure",
					NormalizedValues.Enterprise, NormalizedValues.Express, NormalizedValues.Standard, NormalizedValues.Personal);

				// This set also drops Express from ExceptAzure, leaving Enterprise, Standard and
				// Personal.
				ExceptAzureAndExpress = ArrayCondition<ArrayDivisor<ServerEngineEditions>>.Create("ExceptAzureAndExpress",
					NormalizedValues.Enterprise, NormalizedValues.Standard, NormalizedValues.Personal);
			}

			#endregion Init
		}

		/// <summary>
		/// One value per edition. Each is created with a name equal to its field name, the matching
		/// ServerEngineEditions member and ProviderPlatforms.MSSQL.
		/// </summary>
		public static class NormalizedValues
		{
			public static readonly ArrayDivisor<ServerEngineEditions> Personal;

			public static readonly ArrayDivisor<ServerEngineEditions> Standard;

			public static readonly ArrayDivisor<ServerEngineEditions> Enterprise;

			public static readonly ArrayDivisor<ServerEngineEditions> Express;

			public static readonly ArrayDivisor<ServerEngineEditions> SQLAzure;

			public static readonly ArrayDivisor<ServerEngineEditions> SQLAzureFederation;

			#region Init

			static NormalizedValues()
			{
				Personal = ArrayDivisor<ServerEngineEditions>.Create("Personal", ServerEngineEditions.Personal, ProviderPlatforms.MSSQL);
				Standard = ArrayDivisor<ServerEngineEditions>.Create("Standard", ServerEngineEditions.Standard, ProviderPlatforms.MSSQL);
				Enterprise = ArrayDivisor<ServerEngineEditions>.Create("Enterprise", ServerEngineEditions.Enterprise, ProviderPlatforms.MSSQL);
				Express = ArrayDivisor<ServerEngineEditions>.Create("Express", ServerEngineEditions.Express, ProviderPlatforms.MSSQL);
				SQLAzure = ArrayDivisor<ServerEngineEditions>.Create("SQLAzure", ServerEngineEditions.SQLAzure, ProviderPlatforms.MSSQL);
				SQLAzureFederation = ArrayDivisor<ServerEngineEditions>.Create("SQLAzureFederation", ServerEngineEditions.SQLAzureFederation, ProviderPlatforms.MSSQL);
			}

			#endregion Init
		}

		#endregion Nested Types
	}
}
