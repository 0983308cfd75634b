/*
 * Declares the SQL Server specific message arguments. Each static field describes one typed
 * argument with a short index, a name, the shared Dictionary and a formatter for its value type.
 * The Dictionary is built with CommonMsgArguments.Dictionary as its parent, so these arguments sit
 * on top of the common ones.
 */
namespace Quest.Schema.MSSQL.Interfaces
{
    using Quest.Schema.Common.Interfaces;
    using Quest.Schema.Common.Interfaces.Messaging;
    using Quest.Schema.MSSQL.Interfaces.Enums;
    using Quest.Schema.Common.Interfaces.Tree.Search;
    using Quest.Shared.Dictionary;
    using Quest.Shared.MSSQL.Types;
    using Quest.Shared.Serialization;

    public abstract class MsgArguments : CommonMsgArguments
    {
        /// <summary>
        /// Must stay above the argument fields: static initializers run in text order, so
        /// CreateInstance only gets a non-null Dictionary while this line comes first.
        /// </summary>
        public static readonly InfoDictionaryBase<short, MessageArgumentInfo>
            Dictionary = new InfoDictionaryBase<short, MessageArgumentInfo>
            (
                "MS Message Arguments"
                , new InfoDictionaryBase<short, MessageArgumentInfo>[]
            {
                CommonMsgArguments.Dictionary
            }
            );

        /// <summary>
        /// Abstract with a protected constructor, so the index constants can be extended by
        /// subclasses but the class itself cannot be created.
        /// </summary>
        public abstract class Indexes : CommonMsgArguments.Indexes
        {
            protected Indexes() : base() { }

            public const short Permission = 1;
            public const short DataTypeOld = 2;
            public const short DataTypeNew = 3;
            public const short NativeType = 4;
            public const short Type = 5;
        };

        public static readonly MessageArgumentInfo<PermissionTypes> Permission
            = CreateInstance<PermissionTypes>(Indexes.Permission, "Permission");
        public static readonly MessageArgumentInfo<string> DataTypeOld
            = CreateInstance<string>(Indexes.DataTypeOld, "DataTypeOld");
        public static readonly MessageArgumentInfo<string> DataTypeNew
            = CreateInstance<string>(Indexes.DataTypeNew, "DataTypeNew");
        public static readonly MessageArgumentInfo<NativeTypes> NativeType
            = CreateInstance<NativeTypes>(Indexes.NativeType, "NativeType");
        public static readonly MessageArgumentInfo<SearchLevels<string>> Type
            = CreateInstance<SearchLevels<string>>(Indexes.Type, "Type");

        /// <summary>
        /// An explicit static constructor, even an empty one, makes the field initializers run just
        /// before the type is first used rather than at a time the runtime picks.
        /// </summary>
        static MsgArguments()
        {
        }

        private static MessageArgumentInfo<TValue> CreateInstance<TValue>(short index, string name)
        {
            return new MessageArgumentInfo<TValue>(
                index
                , name
                , Dictionary
                , Formatters.GetFormatter<TValue>()
                );
        }

        /// <summary>
        /// Same as the overload above, but the caller supplies the formatter instead of
        /// Formatters.GetFormatter&lt;TValue&gt;().
        /// </summary>
        private static MessageArgumentInfo<TValue> CreateInstance<TValue>(
            short index
            , string name
            , Formatter<TValue> formatter
            )
        {
            return new MessageArgumentInfo<TValue>(
                index
                , name
                , Dictionary
                , formatter
                );
        }
    }
}
