// Stand-in for the host framework's model divisors: snapshot load types and compatibility message types.
using Quest.Schema.Common.Interfaces.Compatibility;
using Quest.Schema.Common.Interfaces.Snapshot;
using Quest.Shared;

namespace Quest.Schema.Common.Interfaces.Snapshot
{
    public enum SnapshotLoadTypes
    {
        FullLoad = 0,
        GranularLoad = 1
    }
}

namespace Quest.Schema.Common.Interfaces.Compatibility
{
    public enum CompatibilityMessageTypes
    {
        Synchronization = 0,
        CompatibilityChecker = 1
    }
}

namespace Quest.Schema.Common.Interfaces.Declarations.ModelDivisors
{
    public static class SnapshotLoadTypeDivisors
    {
        public static class NormalizedValues
        {
            public static readonly ArrayDivisor<SnapshotLoadTypes> FullLoad = ArrayDivisor<SnapshotLoadTypes>.Create("FullLoad", SnapshotLoadTypes.FullLoad, ProviderPlatforms.All);
            public static readonly ArrayDivisor<SnapshotLoadTypes> GranularLoad = ArrayDivisor<SnapshotLoadTypes>.Create("GranularLoad", SnapshotLoadTypes.GranularLoad, ProviderPlatforms.All);
        }

        public static class Conditions
        {
            public static readonly Condition<ArrayDivisor<SnapshotLoadTypes>> All = ArrayCondition<ArrayDivisor<SnapshotLoadTypes>>.Create("All", NormalizedValues.FullLoad, NormalizedValues.GranularLoad);
            public static readonly Condition<ArrayDivisor<SnapshotLoadTypes>> FullLoad = ArrayCondition<ArrayDivisor<SnapshotLoadTypes>>.Create("FullLoad", NormalizedValues.FullLoad);
            public static readonly Condition<ArrayDivisor<SnapshotLoadTypes>> GranularLoad = ArrayCondition<ArrayDivisor<SnapshotLoadTypes>>.Create("GranularLoad", NormalizedValues.GranularLoad);
        }
    }

    public static class CompatibilityMessageTypeDivisors
    {
        public static class NormalizedValues
        {
            public static readonly ArrayDivisor<CompatibilityMessageTypes> Synchronization = ArrayDivisor<CompatibilityMessageTypes>.Create("Synchronization", CompatibilityMessageTypes.Synchronization, ProviderPlatforms.All);
            public static readonly ArrayDivisor<CompatibilityMessageTypes> CompatibilityChecker = ArrayDivisor<CompatibilityMessageTypes>.Create("CompatibilityChecker", CompatibilityMessageTypes.CompatibilityChecker, ProviderPlatforms.All);
        }

        public static class Conditions
        {
            public static readonly Condition<ArrayDivisor<CompatibilityMessageTypes>> All = ArrayCondition<ArrayDivisor<CompatibilityMessageTypes>>.Create("All", NormalizedValues.Synchronization, NormalizedValues.CompatibilityChecker);
            public static readonly Condition<ArrayDivisor<CompatibilityMessageTypes>> Synchronization = ArrayCondition<ArrayDivisor<CompatibilityMessageTypes>>.Create("Synchronization", NormalizedValues.Synchronization);
            public static readonly Condition<ArrayDivisor<CompatibilityMessageTypes>> CompatibilityChecker = ArrayCondition<ArrayDivisor<CompatibilityMessageTypes>>.Create("CompatibilityChecker", NormalizedValues.CompatibilityChecker);
        }
    }
}
