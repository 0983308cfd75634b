using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.MSSQL.Interfaces.Dependencies;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    using MainVersionDivisor = IntervalDivisor<Version>;
    using SuppVersionDivisor = TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<DependLoadTypes>>;

    /// <summary>
    /// Exposes the same conditions two ways: as one flat list and as a list of version groups. An
    /// implementer has to supply at least one List explicitly.
    /// </summary>
    public interface ITwoVersionDivisorConditions<TDvsr> 
        : IVersionDivisorCommonConditions<TDvsr>, IVersionDivisorCommonConditions<IDivisorConditions<TDvsr>>
    {
    }
}
