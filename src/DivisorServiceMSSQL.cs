/*
 * Provides the MSSQL divisor service. It exposes the normalized divisors and conditions, a default
 * divisor, the full condition for the version/edition divisor type, a load-type lookup, and binary
 * serialization of divisors. A serializable divisor pairs a System.Version interval with a
 * ServerEngineEditions array. SerializeDivisor writes a marker byte, then the version, then the
 * edition. DeserializeDivisor reads the same three values and resolves them to an existing
 * normalized divisor rather than building a new one.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.Common.Interfaces.Snapshot;
using Quest.Schema.MSSQL.Interfaces.Divisors;
using Quest.Shared.Serialization;
using MSSQLDivisors = Quest.Schema.MSSQL.Interfaces.Divisors.Divisors;

namespace Quest.Schema.MSSQL.Interfaces
{
  sealed class DivisorServiceMSSQL : DivisorService
  {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    readonly List<Divisor> m_divisors;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    readonly List<ICondition> m_conditions;

    /// <summary>
    /// Formatters are fetched once per service and reused for every divisor written or read.
    /// </summary>
    readonly Formatter<System.Version> m_versionFormatter = Formatters.GetFormatter<System.Version>();
    readonly Formatter<ServerEngineEditions> m_editionFormatter = Formatters.GetFormatter<ServerEngineEditions>();

    public DivisorServiceMSSQL()
    {
      // Both lists are copied once at construction, so Divisors and Conditions return the same
      // list instances for the life of the service.
      m_divisors = MSSQLDivisors.NormalizedValues.List.Cast<Divisor>().ToList();
      m_conditions = MSSQLDivisors.Conditions.List.Cast<ICondition>().ToList();
    }

    public override IEnumerable<Divisor> Divisors
    {
      [System.Diagnostics.DebuggerStepThrough]
      get { return m_divisors; }
    }

    public override IEnumerable<ICondition> Conditions
    {
      [System.Diagnostics.DebuggerStepThrough]
      get { return m_conditions; }
    }
    
    public override Divisor DefaultDivisor
    {
      get { return MSSQLDivisors.NormalizedValues.Enterprise.v10R2; }
    }

    public override Condition<TDvsr> GetFullCondition<TDvsr>()
    {
      // Only this exact closed generic type matches; any other TDvsr throws. For that type, the
      // `as` cast yields null if All.More8 is not a Condition<TDvsr>.
      if (typeof(TDvsr) == typeof(TwoPartDivisor<IntervalDivisor<System.Version>, ArrayDivisor<ServerEngineEditions>>))
        return MSSQLDivisors.Conditions.All.More8 as Condition<TDvsr>;
      throw new System.ApplicationException("Unknown divisor");
    }

    public override SnapshotLoadTypes GetLoadType<TDvsr>(TDvsr divisor)
    {
      // Matches a three-level shape whose second part nests an edition array and a load-type
      // array; the load type is the innermost value. Any other shape, including the plain
      // version/edition divisor, goes to the base implementation.
      TwoPartDivisor<IntervalDivisor<System.Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>
        dvsr = divisor as TwoPartDivisor<IntervalDivisor<System.Version>, TwoPartDivisor<ArrayDivisor<ServerEngineEditions>, ArrayDivisor<SnapshotLoadTypes>>>;
      if (dvsr != null)
      {
        Divisor<SnapshotLoadTypes> loadTypeDivisor = dvsr.Second.Second;
        return loadTypeDivisor.Value;
      }
      return base.GetLoadType(divisor);
    }

    public override void SerializeDivisor(Divisor divisor, BinaryWriter writer)
    {
      TwoPartDivisor<IntervalDivisor<System.Version>, ArrayDivisor<ServerEngineEditions>>
        dvsr = divisor as TwoPartDivisor<IntervalDivisor<System.Version>, ArrayDivisor<ServerEngineEditions>>;
      // Only the version/edition two-part divisor can be written; anything else, including null,
      // throws ArgumentException.
      if (ReferenceEquals(dvsr, null))
        throw new System.ArgumentException("Wrong divisor", nameof(divisor));
      writer.Write((byte)1);
      m_versionFormatter.SerializeTo(dvsr.First.Value, writer);
      m_editionFormatter.SerializeTo(dvsr.Second.Value, writer);
    }

    public override Divisor DeserializeDivisor(BinaryReader reader)
    {
      // The leading marker byte is consumed without checking its value, so every stored divisor is
      // read in a single layout.
      reader.ReadByte();
      System.Version version = m_versionFormatter.DeserializeFrom(reader);
      ServerEngineEditions edition = m_editionFormatter.DeserializeFrom(reader);
      // Looks up the edition first and then the version within it, so the result is a shared
      // normalized instance.
      return MSSQLDivisors.NormalizedValues.GetDivisor(edition).GetDivisor(version);
    }
  }
}
