/*
 * Overrides the grid message-type conversion so that one specific message index maps to the User
 * type. A null message yields the zero enum value, and every other index goes to the base
 * converter.
 */
using Quest.Schema.Common.Interfaces.Localization.Converters;
using Quest.Schema.Common.Interfaces.Messaging;

namespace Quest.Schema.MSSQL.Interfaces.Localization.Converters
{
    public sealed class MessageInfoToGridMessageTypeConverterMSSQL : MessageInfoToGridMessageTypeConverter
    {
        public override GridMessageTypes Localize(MessageInfo value)
        {
            if (ReferenceEquals(value, null)) return 0;

            switch (value.Index)
            {
                case 16777217:
                    return GridMessageTypes.User;

                default:
                    return base.Localize(value);
            }
        }
    }
}
