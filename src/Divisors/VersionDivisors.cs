/*
 * Exposes the version interval divisor values and conditions as two static fields that point at
 * their singleton instances.
 */
using Quest.Schema.Common.Interfaces;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
  public static class VersionDivisors
  {
    public static readonly IVersionDivisorValues<IntervalDivisor<System.Version>> NormalizedValues = VersionDivisorValues.Instance;
    public static readonly IVersionDivisorConditions<IntervalDivisor<System.Version>> Conditions = VersionDivisorConditions.Instance;
  }
}
