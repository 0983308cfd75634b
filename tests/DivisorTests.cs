/*
 * Checks how a server version and edition are mapped to normalised divisor values, and which named
 * conditions hold for them. Layered divisors (load, depend, two-server, compatibility) nest values
 * as pairs: First holds the outer value and Second.Second leads to the next layer. The tests read
 * those chains directly. Everything used is a static catalogue lookup, and the tests share no
 * state.
 */
using System;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Compatibility;
using Quest.Schema.Common.Interfaces.Snapshot;
using Quest.Schema.MSSQL.Interfaces;
using Quest.Schema.MSSQL.Interfaces.Dependencies;
using Quest.Schema.MSSQL.Interfaces.Divisors;
using Xunit;
using MSSQLDivisors = Quest.Schema.MSSQL.Interfaces.Divisors.Divisors;

namespace Tests
{
    public class DivisorTests
    {
        [Fact]
        public void GetDivisorPlacesTheVersionInItsEditionsGroup()
        {
            // The 10.50 build maps to v10R2 while 10.0 maps to v10, so the minor number separates
            // the two groups.
            Assert.Same(MSSQLDivisors.NormalizedValues.Enterprise.v10R2, MSSQLDivisors.GetDivisor(new Version("10.50.1600"), ServerEngineEditions.Enterprise));
            // A 12.0 Standard version is placed in the Standard v11 value.
            Assert.Same(MSSQLDivisors.NormalizedValues.Standard.v11, MSSQLDivisors.GetDivisor(new Version("12.0.2000"), ServerEngineEditions.Standard));
            Assert.Same(MSSQLDivisors.NormalizedValues.Express.v9, MSSQLDivisors.GetDivisor(new Version("9.0.1399"), ServerEngineEditions.Express));
            Assert.Same(MSSQLDivisors.NormalizedValues.Enterprise.v10, MSSQLDivisors.GetDivisor(new Version("10.0.1600"), ServerEngineEditions.Enterprise));
            // Version 7.0 has no group and throws ApplicationException.
            Assert.Throws<ApplicationException>(() => MSSQLDivisors.GetDivisor(new Version("7.0.623"), ServerEngineEditions.Standard));
        }

        [Fact]
        public void VersionConditionsAreHalfOpenIntervals()
        {
            var v10R2 = MSSQLDivisors.NormalizedValues.Enterprise.v10R2;
            // Only conditions match one group: Only10R2 holds for v10R2 and Only10 does not.
            // More10 still holds for it.
            Assert.True(MSSQLDivisors.Conditions.All.Only10R2.IsTrue(v10R2));
            Assert.False(MSSQLDivisors.Conditions.All.Only10.IsTrue(v10R2));
            Assert.True(MSSQLDivisors.Conditions.All.More10.IsTrue(v10R2));
            // ExceptAzure conditions fail for an Azure value even though v11 passes More8 by
            // version.
            Assert.False(MSSQLDivisors.Conditions.ExceptAzure.More8.IsTrue(MSSQLDivisors.NormalizedValues.SQLAzure.v11));
            // Pinned catalogue sizes: adding a condition or normalised value means updating these
            // counts.
            Assert.Equal(84, MSSQLDivisors.Conditions.List.Count);
            Assert.Equal(18, MSSQLDivisors.NormalizedValues.List.Count);
        }

        [Fact]
        public void SupportedSyncCheckerAllowsOnlyTheListedPairs()
        {
            // Arguments are source version and edition, then target. Syncing 9.0 Enterprise to
            // 10.50 Standard is allowed.
            Assert.True(SupportedSyncChecker.Check(new Version("9.0"), ServerEngineEditions.Enterprise, new Version("10.50"), ServerEngineEditions.Standard));
            // From 10.50 down to 8.0 is refused.
            Assert.False(SupportedSyncChecker.Check(new Version("10.50"), ServerEngineEditions.Enterprise, new Version("8.0"), ServerEngineEditions.Enterprise));
            // Azure as source with on-premise 10.0 as target is allowed.
            Assert.True(SupportedSyncChecker.Check(new Version("11.0"), ServerEngineEditions.SQLAzure, new Version("10.0"), ServerEngineEditions.Enterprise));
            Assert.True(SupportedSyncChecker.Check(new Version("8.0"), ServerEngineEditions.Standard, new Version("8.0"), ServerEngineEditions.Standard));
            // 9.0 to 8.0 of the same edition is refused, unlike the equal 8.0 pair just above.
            Assert.False(SupportedSyncChecker.Check(new Version("9.0"), ServerEngineEditions.Standard, new Version("8.0"), ServerEngineEditions.Standard));
        }

        [Fact]
        public void LoadDivisorGoesThereAndBack()
        {
            // The load type wraps the version divisor: Second.Second.Value is the load type, and
            // GetDivisor returns the inner version value.
            var load = LoadDivisors.GetLoadDivisor(SnapshotLoadTypes.GranularLoad, new Version("11.0.3000"), ServerEngineEditions.SQLAzureFederation);
            Assert.Equal(SnapshotLoadTypes.GranularLoad, load.Second.Second.Value);
            Assert.Same(MSSQLDivisors.NormalizedValues.SQLAzureFederation.v11, load.GetDivisor());
            // Conditions are grouped by load type first. A FullLoad condition fails on a
            // GranularLoad value whatever the version.
            Assert.True(LoadDivisors.Conditions.GranularLoad.AllAzure.More11.IsTrue(load));
            Assert.False(LoadDivisors.Conditions.FullLoad.All.More8.IsTrue(load));
        }

        [Fact]
        public void DependDivisorAndConvertedCondition()
        {
            // Same layering as load divisors, with the depend load type at Second.Second.
            var divisor = DependDivisors.GetDivisor(MSSQLDivisors.NormalizedValues.Standard.v10, DependLoadTypes.WithoutSystem);
            Assert.Equal(DependLoadTypes.WithoutSystem, divisor.Second.Second.Value);
            Assert.True(DependDivisors.Conditions.WithoutSystem.ExceptAzure.Only10.IsTrue(divisor));
            Assert.False(DependDivisors.Conditions.NoLimitation.ExceptAzure.Only10.IsTrue(divisor));

            // ConvertCondition moves a condition to the same version path under another load-type
            // group. The result is the existing catalogue instance, not a new one.
            var converted = DependDivisors.ConvertCondition(DependDivisors.Conditions.NoLimitation.ExceptAzure.Only10, DependDivisors.Conditions.WithoutSystem);
            Assert.Same(DependDivisors.Conditions.WithoutSystem.ExceptAzure.Only10, converted);
            // ReversedCodeName spells the path from the load-type group down to the version
            // condition.
            Assert.Equal("WithoutSystem.ExceptAzure.Only10", converted.ReversedCodeName);
            // Azure federation with NoLimitation still yields a divisor.
            Assert.NotNull(DependDivisors.GetDivisor(MSSQLDivisors.NormalizedValues.SQLAzureFederation.v11, DependLoadTypes.NoLimitation));
        }

        [Fact]
        public void TwoDivisorPutsTheTargetOutermost()
        {
            var source = MSSQLDivisors.GetDivisor(new Version("9.0"), ServerEngineEditions.Express);
            var target = MSSQLDivisors.GetDivisor(new Version("11.0"), ServerEngineEditions.SQLAzureFederation);
            // Source is passed first, but the target ends up outermost: two.First is the target's
            // value and the source sits at Second.Second.First.
            var two = TwoDivisors.GetDivisor(source, target);
            Assert.Same(target.First, two.First);
            Assert.Same(source.First, two.Second.Second.First);
            // The condition path names the source condition first, then the target condition. Here
            // that is ExceptAzure.Only9 for the 9.0 Express source and AllAzure.More11 for the
            // Azure target.
            Assert.True(TwoDivisors.Conditions.ExceptAzure.Only9.AllAzure.More11.IsTrue(two));
            // This fails only because the Azure target breaks ExceptAzure; the next one fails only
            // because the source breaks Only10.
            Assert.False(TwoDivisors.Conditions.ExceptAzure.Only9.ExceptAzure.More11.IsTrue(two));
            Assert.False(TwoDivisors.Conditions.ExceptAzure.Only10.AllAzure.More11.IsTrue(two));
        }

        [Fact]
        public void CompatibilityAndDependTypeValuesMeetTheirConditions()
        {
            // Compatibility values nest four layers deep, with the message type at the innermost
            // Second.Second.Second.Second.
            var value = CompatibilityDivisors.NormalizedValues.Synchronization.Enterprise.v10.List[0];
            Assert.Equal(CompatibilityMessageTypes.Synchronization, value.Second.Second.Second.Second.Value);
            // Conditions read message type, then the source version condition, then the target
            // version condition. The CompatibilityChecker group rejects a Synchronization value.
            Assert.True(CompatibilityDivisors.Conditions.Synchronization.All.More8.All.More8.IsTrue(value));
            Assert.False(CompatibilityDivisors.Conditions.CompatibilityChecker.All.More8.All.More8.IsTrue(value));

            // All accepts WithoutParseBodies, while the NoLimitation condition does not.
            Assert.True(DependTypeDivisors.Conditions.All.IsTrue(DependTypeDivisors.NormalizedValues.WithoutParseBodies));
            Assert.False(DependTypeDivisors.Conditions.NoLimitation.IsTrue(DependTypeDivisors.NormalizedValues.WithoutParseBodies));
        }
    }
}
