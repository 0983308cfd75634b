// Stand-in for the host framework's schema service contract, its service registry and script errors.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Quest.Schema.Common.Interfaces.DataGrouping;
using Quest.Schema.Common.Interfaces.Messaging;
using Quest.Schema.Common.Interfaces.MessagingService;
using Quest.Schema.Common.Interfaces.Model;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.Common.Interfaces.Types;
using Quest.Schema.Common.Interfaces.Utils;
using Quest.Schema.Common.Interfaces.Viewer.Localization;
using Quest.Schema.Common.Interfaces.Viewer.Template.NameResolver;
using Quest.Shared;
using Quest.Shared.Data;
using Quest.Shared.Dictionary;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.MessagingService
{
    /// <summary>An error the server reported for a script, at a line of that script.</summary>
    public sealed class ExecutionMessage
    {
        public ExecutionMessage(int number, int line, string text)
        {
            Number = number;
            Line = line;
            Text = text;
        }

        public int Number { get; private set; }

        public int Line { get; private set; }

        public string Text { get; private set; }
    }
}

namespace Quest.Schema.Common.Interfaces.Model
{
    /// <summary>Finds the path of an object that a reference points to; the host's model hands it in.</summary>
    public interface ISearchLevelsResolver
    {
        SearchLevels ResolveLevels(SearchLevels levels, bool throwIfNotFound);
    }
}

namespace Quest.Schema.Common.Interfaces.Viewer.Localization
{
    [Flags]
    public enum LocalizerTypes
    {
        None = 0,
        Raw = 1,
        ResolveTypes = 2
    }
}

namespace Quest.Schema.Common.Interfaces.Localization.Localizers.Divisors
{
    /// <summary>The values of a divisor's parts, e.g. "10.50 Enterprise".</summary>
    public sealed class DivisorNameLocalizer : Localizer<Divisor, string>
    {
        public override string Localize(Divisor value)
        {
            return value.ReadableName;
        }
    }
}

namespace Quest.Schema.Common.Interfaces
{
    /// <summary>The services of each platform: one instance per contract and platform, made on first use.</summary>
    public static class GlobalServices
    {
        private static readonly ConcurrentDictionary<Tuple<Type, ProviderPlatforms>, Lazy<object>> ms_services = new ConcurrentDictionary<Tuple<Type, ProviderPlatforms>, Lazy<object>>();

        public static void Register<TContract, TImplementation>(ProviderPlatforms platform) where TImplementation : TContract, new()
        {
            ms_services[Tuple.Create(typeof(TContract), platform)] = new Lazy<object>(() => new TImplementation(), true);
        }

        public static TContract Get<TContract>(ProviderPlatforms platform)
        {
            Lazy<object> service;
            if (!ms_services.TryGetValue(Tuple.Create(typeof(TContract), platform), out service))
                throw new InvalidOperationException(typeof(TContract).Name + " is not registered for " + platform);
            return (TContract)service.Value;
        }
    }

    /// <summary>Runs before the host loads anything of a platform.</summary>
    public class PreInitializationService
    {
    }

    /// <summary>What a platform tells the host about its schema: catalogues, names and messages.</summary>
    public abstract class SchemaService
    {
        public abstract uint[] DependTypeAllValues { get; }
        public abstract TypeInfoDictionary Types { get; }
        public abstract MappingService MappingService { get; }
        public abstract PropertyInfoDictionary Properties { get; }
        public abstract NameResolvers NameResolvers { get; }
        public abstract NameGenerator NameGenerator { get; }
        public abstract ISearchLevelsLocalizer SearchLevelsNameResolver { get; }
        public abstract InfoDictionaryBase<int, MessageInfo> Messages { get; }
        public abstract Localizer<MessageInfo, GridMessageTypes> MessageInfoToGridMessageTypeConverter { get; }
        public abstract ILocalizer<int, string> TypeRawNameLocalizer { get; }
        public abstract ILocalizer<int, string> TypeNameLocalizer { get; }
        public abstract ILocalizer<int, string> PluralTypeNameLocalizer { get; }
        public abstract ILocalizer<Divisor, string> DivisorNameLocalizer { get; }
        public abstract ILocalizer<uint, string> DependModifierNameLocalizer { get; }
        public abstract ILocalizer<byte, string> TreeLevelsLocalizer { get; }
        public abstract ILocalizer<byte, string> TreeLevelsDescriptionLocalizer { get; }
        public abstract ILocalizer<DataGroupInfo, string> DataGroupLocalizer { get; }
        public abstract InfoDictionaryBase<short, DataGroupInfo> DataGroups { get; }
        public abstract Localizer<PropertyInfo, string> PropertyRawNameLocalizer { get; }
        public abstract Localizer<PropertyInfo, string> PropertyResNameLocalizer { get; }

        public abstract NameEscapeResolver GetNameEscapeResolver(Divisor divisor);
        public abstract NameGenerator GetNameEscapeGenerator(Divisor divisor);
        public abstract Localizer<Message, string> GetMessageLocalizer(LocalizerTypes type);
        public abstract IEnumerable<ExecutionMessage> GetScriptExecutionMessages(Exception exception, int lineShift);
        public abstract bool IsScriptExecutionException(Exception exception);
        public abstract Divisor GetDivisor(IScriptRunner runner);
        public abstract Divisor GetDivisorFromSnapshotMetadata(OptionsStorage snapshotMetadata);

        /// <summary>Points a value's references at the objects they stand for in the model.</summary>
        public virtual IPropertyValue ResolvePropertyValue(ISearchLevelsResolver model, IPropertyValue value)
        {
            IPropertyValue<SearchLevels> levels = value as IPropertyValue<SearchLevels>;
            if (levels != null)
                return new PropertyValue<SearchLevels>(model.ResolveLevels(levels.Value, false));
            IPropertyValue<List<SearchLevels>> list = value as IPropertyValue<List<SearchLevels>>;
            if (list != null)
                return new PropertyValue<List<SearchLevels>>(list.Value.Select(item => model.ResolveLevels(item, false)).ToList());
            return value;
        }
    }
}
