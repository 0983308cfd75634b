/*
 * Byte-backed isolation levels numbered in sequence from None 0 to Serializable 5.
 */
using System;
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption.Values
{
	public enum TransactionIsolationLevels : byte
	{
		None = 0,
		ReadUncommitted = 1,
		ReadCommitted = 2,
		RepeatableRead = 3,
		Snapshot = 4,
		Serializable = 5,
	}
}
