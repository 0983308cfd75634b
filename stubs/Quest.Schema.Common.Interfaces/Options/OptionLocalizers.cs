// Stand-in for the host framework's option name and description localizers, by option index.
using System;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.Localization.Localizers.Options
{
    /// <summary>The display name of an option; the common catalogue has no names of its own, so an unknown index is refused.</summary>
    public class OptionResNameLocalizer : CachedLocalizer<int, string>
    {
        protected override string GetLocalizedItem(int value)
        {
            throw new ArgumentOutOfRangeException(nameof(value), value, "No name for this option");
        }
    }

    /// <summary>The description of an option; an unknown index is refused.</summary>
    public class OptionDescriptionResNameLocalizer : CachedLocalizer<int, string>
    {
        protected override string GetLocalizedItem(int value)
        {
            throw new ArgumentOutOfRangeException(nameof(value), value, "No description for this option");
        }
    }
}
