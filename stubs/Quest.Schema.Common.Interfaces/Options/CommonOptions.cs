// Stand-in for the host framework's common option catalogue: the common groups every platform adds options to.
using System;
using Quest.Shared;

namespace Quest.Schema.Common.Interfaces.Options
{
    public abstract class CommonOptions
    {
        public static readonly OptionInfoDictionary Dictionary = new OptionInfoDictionary("Common Options");

        public static readonly Func<ProviderPlatforms, bool> True = platform => true;

        public static readonly Func<ProviderPlatforms, bool> False = platform => false;

        protected static readonly Func<ProviderPlatforms, string> StringDefaultMethod = platform => string.Empty;

        protected static T DefaultMethod<T>(ProviderPlatforms platform) where T : new()
        {
            return new T();
        }

        public abstract class Indexes
        {
            public abstract class Snapshot
            {
                public abstract class Load { }
                public abstract class LoadExtra { }
                public abstract class Header { }
            }

            public abstract class Model
            {
                public abstract class Load { }
                public abstract class Sync { }
                public abstract class DDLScripting { }
            }

            public abstract class Script
            {
                public abstract class ObjectToAction { }
            }

            public abstract class CommonOperations
            {
                public abstract class RecreateSchema { }
            }
        }

        public abstract class Snapshot
        {
            public abstract class Load
            {
                protected static readonly OptionGroupInfo ms_group = new OptionGroupInfo("Snapshot.Load");
            }

            public abstract class LoadExtra
            {
                protected static readonly OptionGroupInfo ms_group = new OptionGroupInfo("Snapshot.LoadExtra");
            }

            public abstract class Header
            {
                protected static readonly OptionGroupInfo ms_group = new OptionGroupInfo("Snapshot.Header");
            }
        }

        public abstract class Model
        {
            public abstract class Load
            {
                protected static readonly OptionGroupInfo ms_group = new OptionGroupInfo("Model.Load");
            }

            public abstract class Sync
            {
                protected static readonly OptionGroupInfo ms_group = new OptionGroupInfo("Model.Sync");
            }

            public abstract class DDLScripting
            {
                protected static readonly OptionGroupInfo ms_group = new OptionGroupInfo("Model.DDLScripting");
            }
        }

        public abstract class Script
        {
            public abstract class ObjectToAction
            {
                protected static readonly OptionGroupInfo ms_group = new OptionGroupInfo("Script.ObjectToAction");
            }
        }

        public abstract class CommonOperations
        {
            public abstract class RecreateSchema
            {
                protected static readonly OptionGroupInfo ms_group = new OptionGroupInfo("CommonOperations.RecreateSchema");
            }
        }
    }
}
