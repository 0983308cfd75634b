// Stand-in for the host framework's localizers of the schema model: messages, arguments and names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.DataGrouping;
using Quest.Schema.Common.Interfaces.Localization.Localizers.Messaging.ArgLocalizers;
using Quest.Schema.Common.Interfaces.Messaging;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Shared;
using Quest.Shared.Decorators.Values;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.Localization.Messaging
{
    /// <summary>
    /// Turns a message into text: its template with each placeholder filled by an argument's text.
    /// A numbered placeholder takes the argument of that number, a named one the argument in the
    /// order the names first appear; a placeholder with no argument stays as it is.
    /// </summary>
    public abstract class MessageLocalizer : Localizer<Message, string>
    {
        private static readonly Regex ms_placeholder = new Regex(@"\{([^{}]+)\}");
        private readonly Localizer<MessageArgumentInfo, Localizer<IValue, string>> m_argumentLocalizers;

        protected MessageLocalizer(Localizer<MessageArgumentInfo, Localizer<IValue, string>> argumentLocalizers)
        {
            m_argumentLocalizers = argumentLocalizers;
        }

        protected virtual string GetMessageTemplate(MessageInfo info)
        {
            return info.Name;
        }

        public override string Localize(Message value)
        {
            string[] texts = new string[value.Values.Length];
            for (int i = 0; i < texts.Length; i++)
                texts[i] = m_argumentLocalizers.Localize(value.Info.Arguments[i]).Localize(value.Values[i]);
            List<string> names = new List<string>();
            return ms_placeholder.Replace(GetMessageTemplate(value.Info), match =>
            {
                string key = match.Groups[1].Value;
                int index;
                if (!int.TryParse(key, NumberStyles.None, CultureInfo.InvariantCulture, out index))
                {
                    if (!names.Contains(key))
                        names.Add(key);
                    index = names.IndexOf(key);
                }
                return index < texts.Length ? texts[index] : match.Value;
            });
        }
    }
}

namespace Quest.Schema.Common.Interfaces.Localization.Localizers.Messaging.ArgLocalizers
{
    /// <summary>An argument's value through a localizer of its type.</summary>
    public sealed class ValueLocalizer<T> : Localizer<IValue<T>, string>
    {
        private readonly Localizer<T, string> m_localizer;

        public ValueLocalizer(Localizer<T, string> localizer)
        {
            m_localizer = localizer;
        }

        public override string Localize(IValue<T> value)
        {
            return m_localizer.Localize(value.Value);
        }
    }

    /// <summary>An argument that is text already.</summary>
    public sealed class TextLocalizer : Localizer<IValue<string>, string>
    {
        public override string Localize(IValue<string> value)
        {
            return value.Value;
        }
    }
}

namespace Quest.Schema.Common.Interfaces.Localization.Localizers.Messaging
{
    /// <summary>The localizer of each message argument's values; the common arguments are handled here.</summary>
    public abstract class ArgumentLocalizers : CachedLocalizer<MessageArgumentInfo, Localizer<IValue, string>>
    {
        private readonly Localizer<PropertyInfo, string> m_propertyNameLocalizer;

        protected ArgumentLocalizers(Localizer<SearchLevels<string>, string> searchLevelsLocalizer, Localizer<PropertyInfo, string> propertyNameLocalizer)
        {
            SearchLevelsLocalizer = searchLevelsLocalizer;
            m_propertyNameLocalizer = propertyNameLocalizer;
        }

        public abstract ProviderPlatforms Platform { get; }

        protected Localizer<SearchLevels<string>, string> SearchLevelsLocalizer { get; private set; }

        protected override Localizer<IValue, string> GetLocalizedItem(MessageArgumentInfo value)
        {
            switch (value.Index)
            {
                case CommonMsgArguments.Indexes.Obj:
                case CommonMsgArguments.Indexes.ReplaceObj:
                    return Wrap((MessageArgumentInfo<SearchLevels<string>>)value, new ValueLocalizer<SearchLevels<string>>(SearchLevelsLocalizer));
                case CommonMsgArguments.Indexes.Property:
                    return Wrap((MessageArgumentInfo<PropertyInfo>)value, new ValueLocalizer<PropertyInfo>(m_propertyNameLocalizer));
                case CommonMsgArguments.Indexes.Number:
                case CommonMsgArguments.Indexes.Id:
                case CommonMsgArguments.Indexes.Range:
                case CommonMsgArguments.Indexes.ScriptPoint:
                case CommonMsgArguments.Indexes.ObjName:
                    return new ValueTextLocalizer();
                default:
                    throw new ArgumentOutOfRangeException(nameof(value), value.Name, "No localizer for this argument");
            }
        }

        protected static Localizer<IValue, string> Wrap<T>(MessageArgumentInfo<T> info, Localizer<IValue<T>, string> localizer)
        {
            return new Wrapper<T>(localizer);
        }

        private sealed class Wrapper<T> : Localizer<IValue, string>
        {
            private readonly Localizer<IValue<T>, string> m_localizer;

            public Wrapper(Localizer<IValue<T>, string> localizer)
            {
                m_localizer = localizer;
            }

            public override string Localize(IValue value)
            {
                return m_localizer.Localize((IValue<T>)value);
            }
        }

        private sealed class ValueTextLocalizer : Localizer<IValue, string>
        {
            public override string Localize(IValue value)
            {
                return Convert.ToString(value.Value, CultureInfo.InvariantCulture);
            }
        }
    }
}

namespace Quest.Schema.Common.Interfaces.Localization.Converters
{
    /// <summary>The kind of grid row a message shows as: its message type.</summary>
    public class MessageInfoToGridMessageTypeConverter : Localizer<MessageInfo, GridMessageTypes>
    {
        public override GridMessageTypes Localize(MessageInfo value)
        {
            switch (value.Type)
            {
                case MessageTypes.Error: return GridMessageTypes.Error;
                case MessageTypes.Warning: return GridMessageTypes.Warning;
                default: return GridMessageTypes.Information;
            }
        }
    }
}

namespace Quest.Schema.Common.Interfaces.Localization.Localizers.ActionType
{
    /// <summary>The name of an action type code; the common catalogue has none of its own, so an unknown code is refused.</summary>
    public class ActionTypeResNameLocalizer : CachedLocalizer<int, string>
    {
        protected override string GetLocalizedItem(int value)
        {
            throw new ArgumentOutOfRangeException(nameof(value), value, "No name for this action type");
        }
    }
}

namespace Quest.Schema.Common.Interfaces.Localization.DependModifiers
{
    [Flags]
    public enum DependModifierBits : uint
    {
        Schemabinding = 0x400
    }

    /// <summary>The tool-strip name of a dependency modifier; a modifier the platform doesn't name shows as its number.</summary>
    public class DependModifierToolStripNameLocalizer : CachedLocalizer<uint, string>
    {
        protected override string GetLocalizedItem(uint value)
        {
            return "0x" + value.ToString("X", CultureInfo.InvariantCulture);
        }
    }
}

namespace Quest.Schema.Common.Interfaces.Localization.DependModifiers.Name
{
    /// <summary>The name of a dependency modifier; a modifier the platform doesn't name shows as its number.</summary>
    public class DependModifierNameLocalizer : CachedLocalizer<uint, string>
    {
        protected override string GetLocalizedItem(uint value)
        {
            return "0x" + value.ToString("X", CultureInfo.InvariantCulture);
        }
    }
}

namespace Quest.Schema.Common.Interfaces.Localization.DataGrouping
{
    /// <summary>The name of a data group: the name it was made with.</summary>
    public class DataGroupInfoNameLocalizer : Localizer<DataGroupInfo, string>
    {
        public override string Localize(DataGroupInfo value)
        {
            return value.Name;
        }
    }
}
