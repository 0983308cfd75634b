// Stand-in for the host framework's built-in type tables and the divisor-to-content collection.
using System;
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Declarations;
using Quest.Schema.Common.Interfaces.Tree.Search;

namespace Quest.Shared.MSSQL.Types
{
    /// <summary>A built-in type of the server: its id (user_type_id), name and base type (system_type_id).</summary>
    public sealed class SystemTypeDescriptor
    {
        public SystemTypeDescriptor(NativeTypes id, string scriptName, int baseType, bool isDerived)
        {
            Id = id;
            ScriptName = scriptName;
            BaseType = baseType;
            IsDerived = isDerived;
        }

        public NativeTypes Id { get; private set; }

        public string ScriptName { get; private set; }

        public int BaseType { get; private set; }

        public bool IsDerived { get; private set; }
    }

    /// <summary>The built-in types of one server, each with the content made for it.</summary>
    public sealed class SystemTypeContentHelper<TContent>
    {
        private readonly Func<SystemTypeDescriptor, TContent> m_factory;
        private readonly Dictionary<NativeTypes, SystemTypeDescriptor> m_descriptors = new Dictionary<NativeTypes, SystemTypeDescriptor>();
        private readonly Dictionary<NativeTypes, TContent> m_contents = new Dictionary<NativeTypes, TContent>();

        public SystemTypeContentHelper(Func<SystemTypeDescriptor, TContent> factory)
        {
            m_factory = factory;
        }

        public void Add(SystemTypeDescriptor descriptor)
        {
            m_descriptors.Add(descriptor.Id, descriptor);
            m_contents.Add(descriptor.Id, m_factory(descriptor));
        }

        /// <summary>The type's descriptor, or null when the server has no such type.</summary>
        public SystemTypeDescriptor GetDescriptor(NativeTypes type)
        {
            SystemTypeDescriptor descriptor;
            return m_descriptors.TryGetValue(type, out descriptor) ? descriptor : null;
        }

        public TContent GetContent(NativeTypes type)
        {
            TContent content;
            return m_contents.TryGetValue(type, out content) ? content : default(TContent);
        }
    }
}

namespace Quest.Schema.Common.Interfaces.SystemTypes
{
    /// <summary>The tree content of a built-in type.</summary>
    public abstract class SystemTypeContentBase
    {
        protected SystemTypeContentBase(int typeIndex, SearchLevels<string> searchLevelsString, int id)
        {
            TypeIndex = typeIndex;
            SearchLevelsString = searchLevelsString;
            Id = id;
        }

        public int TypeIndex { get; private set; }

        public SearchLevels<string> SearchLevelsString { get; private set; }

        public int Id { get; private set; }
    }
}

namespace Quest.Schema.Common.Interfaces.Declarations.Base
{
    /// <summary>Contents by condition: a divisor gets the content of the first added condition that holds for it.</summary>
    public sealed class CommonContentCollection<TDvsr, TContent>
    {
        private readonly Condition<TDvsr> m_all;
        private readonly bool m_strict;
        private readonly List<KeyValuePair<Condition<TDvsr>, TContent>> m_items = new List<KeyValuePair<Condition<TDvsr>, TContent>>();

        /// <param name="all">The divisors the collection is for.</param>
        /// <param name="strict">Whether a divisor that no condition holds for is refused rather than given the default.</param>
        public CommonContentCollection(Condition<TDvsr> all, bool strict)
        {
            m_all = all;
            m_strict = strict;
        }

        public void Add(Condition<TDvsr> condition, TContent content)
        {
            m_items.Add(new KeyValuePair<Condition<TDvsr>, TContent>(condition, content));
        }

        public TContent GetFirstConcreteForDivisor(TDvsr divisor)
        {
            if (!m_all.IsTrue(divisor))
                throw new ArgumentException("The divisor is outside " + m_all.CodeName, nameof(divisor));
            foreach (KeyValuePair<Condition<TDvsr>, TContent> item in m_items)
                if (item.Key.IsTrue(divisor))
                    return item.Value;
            if (m_strict)
                throw new ArgumentException("No content for " + divisor, nameof(divisor));
            return default(TContent);
        }
    }
}
