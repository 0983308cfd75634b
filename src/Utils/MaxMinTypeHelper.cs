using System;
using Quest.Shared.MSSQL.Types;

namespace Quest.Schema.MSSQL.Interfaces.Utils
{
	public static class MaxMinTypeHelper
	{
		public static bool IsMinValue(object value, NativeTypes type, int precision, int scale)
		{
			if (value == null)
			{
				return false;
			}

			switch (type)
			{
				case NativeTypes.tinyint:
					// Equals also compares the boxed type, so a byte limit only matches a boxed
					// byte, not an int 255.
					return value.Equals(Byte.MinValue);

				case NativeTypes.smallint:
					return value.Equals(Int16.MinValue);

				case NativeTypes.@int:
					return value.Equals(Int32.MinValue);

				case NativeTypes.bigint:
					return value.Equals(Int64.MinValue);

				case NativeTypes.numeric:
				case NativeTypes.decimalnotation:
					if (scale != 0)
					{
						// Only whole-number numerics are handled; any nonzero scale throws rather
						// than returning false.
						throw new ApplicationException("Non zero scale not supported yet");
					}
					{
						if (precision > 28)
						{
							// A decimal holds 28 nines at most, so no boxed decimal reaches this limit.
							return false;
						}
						// For precision 5 the limit is -(10^5) + 1 = -99999; it only matches a
						// boxed decimal.
						decimal decimMinValue = -PowerOfTen(precision) + 1;
						return value.Equals(decimMinValue);
					}
			}
			return false;
		}

		public static bool IsMaxValue(object value, NativeTypes type, int precision, int scale)
		{
			if (value == null)
			{
				return false;
			}

			switch (type)
			{
				case NativeTypes.tinyint:
					return value.Equals(Byte.MaxValue);

				case NativeTypes.smallint:
					return value.Equals(Int16.MaxValue);

				case NativeTypes.@int:
					return value.Equals(Int32.MaxValue);

				case NativeTypes.bigint:
					return value.Equals(Int64.MaxValue);

				case NativeTypes.numeric:
				case NativeTypes.decimalnotation:
					if (scale != 0)
					{
						throw new ApplicationException("Non zero scale not supported yet");
					}
					{
						if (precision > 28)
						{
							// A decimal holds 28 nines at most, so no boxed decimal reaches this limit.
							return false;
						}
						// For precision 5 the limit is 10^5 - 1 = 99999.
						decimal decimMaxValue = PowerOfTen(precision) - 1;
						return value.Equals(decimMaxValue);
					}
			}
			return false;
		}

		/// <summary>
		/// 10^precision in decimal, so the limits stay exact where a double would round.
		/// </summary>
		private static decimal PowerOfTen(int precision)
		{
			decimal result = 1;
			for (int i = 0; i < precision; i++)
			{
				result *= 10;
			}
			return result;
		}
	}
}
