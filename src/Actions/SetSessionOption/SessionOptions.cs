/*
 * Builds one registry of typed descriptors for SQL Server session options. Each descriptor pairs
 * an index constant from Indexes with a name and a value type, and is constructed with the shared
 * Dictionary. The outer static constructor creates Dictionary first and then forces the Infos
 * static constructor to run. As a result, every descriptor exists once SessionOptions is first
 * used, and each one received the already created dictionary.
 */
using Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption.Options;
using Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption.Values;
using Quest.Shared.Decorators;

namespace Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption
{
	public static class SessionOptions
	{
		/// <summary>
		/// The order matters: Dictionary must be assigned before any descriptor is built, because
		/// CreateInstance reads it. If Infos is touched first, its static constructor reads
		/// Dictionary, which runs this constructor; the nested Initialize call then returns without
		/// running Infos again.
		/// </summary>
		static SessionOptions()
		{
			Dictionary = new SessionOptionInfoDictionary("MSSQL session options dictionary");
			// Initialize has an empty body; the call only forces the Infos static constructor to
			// run, so all descriptors are built together with the dictionary.
			Infos.Initialize();
		}

		/// <summary>
		/// Shared by every descriptor in Infos; it is assigned once, in the static constructor
		/// above.
		/// </summary>
		public static readonly SessionOptionInfoDictionary Dictionary;

		/// <summary>
		/// Holds one descriptor per supported option, and the type argument fixes the option's
		/// value kind: bool for on/off switches, int for LockTimeout, QueryGovernorCostLimit and
		/// TextSize, FipsFlags and TransactionIsolationLevels for their own options, and
		/// ValueWithObject&lt;bool&gt; for IdentityInsert.
		/// </summary>
		public static class Infos
		{
			public static readonly SessionOptionInfo<bool> AnsiDefaults;
			public static readonly SessionOptionInfo<bool> AnsiNullDfltOff;
			public static readonly SessionOptionInfo<bool> AnsiNullDfltOn;
			public static readonly SessionOptionInfo<bool> AnsiNulls;
			public static readonly SessionOptionInfo<bool> AnsiPadding;
			public static readonly SessionOptionInfo<bool> AnsiWarnings;
			public static readonly SessionOptionInfo<bool> ConcatNullYieldsNull;
			public static readonly SessionOptionInfo<bool> CursorCloseOnCommit;
			public static readonly SessionOptionInfo<FipsFlags> FipsFlagger;
			public static readonly SessionOptionInfo<ValueWithObject<bool>> IdentityInsert;
			public static readonly SessionOptionInfo<bool> QuotedIdentifier;
			public static readonly SessionOptionInfo<bool> Arithabort;
			public static readonly SessionOptionInfo<bool> Arithignore;
			public static readonly SessionOptionInfo<bool> FMTOnly;
			public static readonly SessionOptionInfo<bool> NoCount;
			public static readonly SessionOptionInfo<bool> NoExec;
			public static readonly SessionOptionInfo<bool> NumericRoundabort;
			public static readonly SessionOptionInfo<bool> ParseOnly;
			public static readonly SessionOptionInfo<bool> ForcePlan;
			public static readonly SessionOptionInfo<bool> ShowPlanAll;
			public static readonly SessionOptionInfo<bool> ShowPlanText;
			public static readonly SessionOptionInfo<bool> ShowPlanXml;
			public static readonly SessionOptionInfo<bool> StatisticsIo;
			public static readonly SessionOptionInfo<bool> StatisticsProfile;
			public static readonly SessionOptionInfo<bool> StatisticsTime;
			public static readonly SessionOptionInfo<bool> StatisticsXml;
			public static readonly SessionOptionInfo<bool> ImplicitTransactions;
			public static readonly SessionOptionInfo<bool> RemoteProcTransactions;
			public static readonly SessionOptionInfo<bool> XactAbort;
			public static readonly SessionOptionInfo<int> LockTimeout;
			public static readonly SessionOptionInfo<int> QueryGovernorCostLimit;
			public static readonly SessionOptionInfo<int> TextSize;
			public static readonly SessionOptionInfo<TransactionIsolationLevels> TransactionIsolationLevel;
			/// <summary>
			/// Assignments run in a different order from the field declarations. None of them
			/// depends on another, only on Dictionary, so reordering them is harmless.
			/// </summary>
			static Infos()
			{
				// Example: AnsiDefaults is built with Indexes.AnsiDefaults, which is 3, and the
				// name "AnsiDefaults"; every call here passes a name equal to its field name.
				AnsiDefaults = CreateInstance<bool>(Indexes.AnsiDefaults, "AnsiDefaults");
				AnsiNullDfltOff = CreateInstance<bool>(Indexes.AnsiNullDfltOff, "AnsiNullDfltOff");
				AnsiNullDfltOn = CreateInstance<bool>(Indexes.AnsiNullDfltOn, "AnsiNullDfltOn");
				AnsiNulls = CreateInstance<bool>(Indexes.AnsiNulls, "AnsiNulls");
				AnsiPadding = CreateInstance<bool>(Indexes.AnsiPadding, "AnsiPadding");
				AnsiWarnings = CreateInstance<bool>(Indexes.AnsiWarnings, "AnsiWarnings");
				ConcatNullYieldsNull = CreateInstance<bool>(Indexes.ConcatNullYieldsNull, "ConcatNullYieldsNull");
				CursorCloseOnCommit = CreateInstance<bool>(Indexes.CursorCloseOnCommit, "CursorCloseOnCommit");
				QuotedIdentifier = CreateInstance<bool>(Indexes.QuotedIdentifier, "QuotedIdentifier");
				Arithabort = CreateInstance<bool>(Indexes.Arithabort, "Arithabort");
				Arithignore = CreateInstance<bool>(Indexes.Arithignore, "Arithignore");
				FMTOnly = CreateInstance<bool>(Indexes.FMTOnly, "FMTOnly");
				NoCount = CreateInstance<bool>(Indexes.NoCount, "NoCount");
				NoExec = CreateInstance<bool>(Indexes.NoExec, "NoExec");
				NumericRoundabort = CreateInstance<bool>(Indexes.NumericRoundabort, "NumericRoundabort");
				ParseOnly = CreateInstance<bool>(Indexes.ParseOnly, "ParseOnly");
				ForcePlan = CreateInstance<bool>(Indexes.ForcePlan, "ForcePlan");
				ShowPlanAll = CreateInstance<bool>(Indexes.ShowPlanAll, "ShowPlanAll");
				ShowPlanText = CreateInstance<bool>(Indexes.ShowPlanText, "ShowPlanText");
				ShowPlanXml = CreateInstance<bool>(Indexes.ShowPlanXml, "ShowPlanXml");
				StatisticsIo = CreateInstance<bool>(Indexes.StatisticsIo, "StatisticsIo");
				StatisticsProfile = CreateInstance<bool>(Indexes.StatisticsProfile, "StatisticsProfile");
				StatisticsTime = CreateInstance<bool>(Indexes.StatisticsTime, "StatisticsTime");
				StatisticsXml = CreateInstance<bool>(Indexes.StatisticsXml, "StatisticsXml");
				ImplicitTransactions = CreateInstance<bool>(Indexes.ImplicitTransactions, "ImplicitTransactions");
				RemoteProcTransactions = CreateInstance<bool>(Indexes.RemoteProcTransactions, "RemoteProcTransactions");
				XactAbort = CreateInstance<bool>(Indexes.XactAbort, "XactAbort");
				FipsFlagger = CreateInstance<FipsFlags>(Indexes.FipsFlagger, "FipsFlagger");
				LockTimeout = CreateInstance<int>(Indexes.LockTimeout, "LockTimeout");
				QueryGovernorCostLimit = CreateInstance<int>(Indexes.QueryGovernorCostLimit, "QueryGovernorCostLimit");
				TextSize = CreateInstance<int>(Indexes.TextSize, "TextSize");
				TransactionIsolationLevel = CreateInstance<TransactionIsolationLevels>(Indexes.TransactionIsolationLevel, "TransactionIsolationLevel");
				// IdentityInsert carries a flag together with an object, unlike the plain bool
				// switches.
				IdentityInsert = CreateInstance<ValueWithObject<bool>>(Indexes.IdentityInsert, "IdentityInsert");
			}
			/// <summary>
			/// This method is called only to trigger the static constructor; putting code here
			/// would add work to SessionOptions initialization.
			/// </summary>
			internal static void Initialize()
			{
			}
			/// <summary>
			/// Every descriptor receives the same Dictionary instance. T fixes the value type, so a
			/// mismatch with the field's declared type fails to compile.
			/// </summary>
			private static SessionOptionInfo<T> CreateInstance<T>(int index, string name)
			{
			    return new SessionOptionInfo<T>(index, name, Dictionary);
			}
		}
		/// <summary>
		/// Numbers run from 1 to 39 with no gaps or repeats, and descriptors are identified by
		/// them. As const values they are copied into callers at compile time, so changing one
		/// requires recompiling every assembly that uses it.
		/// </summary>
		public static class Indexes
		{
			/// <summary>
			/// Numbering starts at 1, not 0.
			/// </summary>
			public const int DateFirst = 1;
			public const int DateFormat = 2;
			public const int AnsiDefaults = 3;
			public const int AnsiNullDfltOff = 4;
			public const int AnsiNullDfltOn = 5;
			public const int AnsiNulls = 6;
			public const int AnsiPadding = 7;
			public const int AnsiWarnings = 8;
			public const int DeadLockPriority = 9;
			public const int LockTimeout = 10;
			public const int ConcatNullYieldsNull = 11;
			public const int CursorCloseOnCommit = 12;
			public const int FipsFlagger = 13;
			public const int IdentityInsert = 14;
			public const int Language = 15;
			public const int Offsets = 16;
			public const int QuotedIdentifier = 17;
			public const int Arithabort = 18;
			public const int Arithignore = 19;
			public const int FMTOnly = 20;
			public const int NoCount = 21;
			public const int NoExec = 22;
			public const int NumericRoundabort = 23;
			public const int ParseOnly = 24;
			public const int QueryGovernorCostLimit = 25;
			public const int RowCount = 26;
			public const int TextSize = 27;
			public const int ForcePlan = 28;
			public const int ShowPlanAll = 29;
			public const int ShowPlanText = 30;
			public const int ShowPlanXml = 31;
			public const int StatisticsIo = 32;
			public const int StatisticsProfile = 33;
			public const int StatisticsTime = 34;
			public const int StatisticsXml = 35;
			public const int ImplicitTransactions = 36;
			public const int RemoteProcTransactions = 37;
			public const int TransactionIsolationLevel = 38;
			public const int XactAbort = 39;
		}
	}
}
