/*
 * Turns a server version and engine edition into a two-part divisor by taking the edition's entry
 * from the shared normalized values and then narrowing it by version.
 */
using Quest.Schema.Common.Interfaces;
using Quest.Shared.MSSQL.Helper;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    public static class Divisors
    {
        public static readonly IDivisorValues<TwoPartDivisor<IntervalDivisor<System.Version>, ArrayDivisor<ServerEngineEditions>>> NormalizedValues = DivisorValues.Instance;

        public static readonly IDivisorConditions<TwoPartDivisor<IntervalDivisor<System.Version>, ArrayDivisor<ServerEngineEditions>>> Conditions = DivisorConditions.Instance;

        public static TwoPartDivisor<IntervalDivisor<System.Version>, ArrayDivisor<ServerEngineEditions>> GetDivisor(System.Version version, ServerEngineEditions platform)
        {
            return NormalizedValues.GetDivisor(platform).GetDivisor(version);
        }

        public static TwoPartDivisor<IntervalDivisor<System.Version>, ArrayDivisor<ServerEngineEditions>> GetDivisor(System.Version version, SQLServerHelper.ServerEngineEditions edition)
        {
            // The cast keeps the numeric value, so the helper's edition enum and the schema's enum
            // must give each edition the same number.
            return GetDivisor(version, (ServerEngineEditions)edition);
        }
    }
}
