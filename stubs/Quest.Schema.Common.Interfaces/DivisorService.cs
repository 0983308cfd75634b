// Stand-in for the host framework's DivisorService: the service a back end registers for its divisors.
using System.Collections.Generic;
using System.IO;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.Common.Interfaces.Snapshot;

namespace Quest.Schema.Common.Interfaces
{
    public abstract class DivisorService
    {
        public abstract IEnumerable<Divisor> Divisors { get; }

        public abstract IEnumerable<ICondition> Conditions { get; }

        public abstract Divisor DefaultDivisor { get; }

        public abstract Condition<TDvsr> GetFullCondition<TDvsr>();

        /// <summary>A divisor that carries no load type stands for a full load.</summary>
        public virtual SnapshotLoadTypes GetLoadType<TDvsr>(TDvsr divisor)
        {
            return SnapshotLoadTypes.FullLoad;
        }

        public abstract void SerializeDivisor(Divisor divisor, BinaryWriter writer);

        public abstract Divisor DeserializeDivisor(BinaryReader reader);
    }
}
