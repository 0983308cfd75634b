/*
 * Defines integer codes for SQL Server action records and builds one static list of the known
 * codes. The static constructor copies the common list first and then appends the permission,
 * session-option, binding and other codes, so the common entries come first.
 */
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Actions;

namespace Quest.Schema.MSSQL.Interfaces.Actions
{
	public abstract class ActionRecordTypes : Common.Interfaces.Actions.CommonActionRecordTypes
	{
		public const int Use = 7;
		public const int Exec = 1;
		public const int ChangePermission = 2;
		public const int SetSessionOption = 4;
		public const int Bind = 3;
		public const int Recompile = 5;
		public const int AlterAuthorization = 6;


		/////////////////////////////////////
		/// Base types for permissions
		/////////////////////////////////////
		public const int Grant = 201;
		public const int GrantWithGrantOption = 202;
		public const int Deny = 203;
		public const int Revoke = 204;


		public const int SetSessionOptionOn = 205;
		public const int SetSessionOptionOff = 206;
		public const int SetSessionOptionNumber = 207;

		public const int Unbind = 210;

		/// <summary>
		/// Hides the inherited List, so code that reads CommonActionRecordTypes.List still sees
		/// only the common codes.
		/// </summary>
		public new static readonly List<int> List;

		static ActionRecordTypes()
		{
			// Copies the common list instead of sharing it, so the appends below leave it
			// unchanged.
			List = new List<int>(CommonActionRecordTypes.List);

			List.Add(Grant);
			List.Add(GrantWithGrantOption);
			List.Add(Deny);
			List.Add(Revoke);

			List.Add(ChangePermission);
			List.Add(SetSessionOption);
			List.Add(SetSessionOptionOn);
			List.Add(SetSessionOptionOff);
			List.Add(SetSessionOptionNumber);

			List.Add(Bind);
			List.Add(Unbind);
			List.Add(Recompile);
			List.Add(AlterAuthorization);
			List.Add(Use);
			List.TrimExcess();
		}
	}
}
