// Stand-in for the host framework's dependency types: a dependency's raw flags.
namespace Quest.Schema.Common.Interfaces.Dependencies
{
    public struct DependType
    {
        public DependType(uint raw)
        {
            Raw = raw;
        }

        public uint Raw { get; private set; }
    }

    public abstract class DependHelper
    {
    }
}
