using System;
using System.Diagnostics;
using Quest.Schema.MSSQL.Interfaces.Utils.Classes;

namespace Quest.Schema.MSSQL.Interfaces.Utils.Permissions
{
    /// <summary>   Объектное описание права. </summary>
    public sealed class ObjectClassPermissionDescriptor
    {
        /// <summary>   Объектное описание класса объектов, к которым применяется данное право. </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ObjectClassDescriptor m_classDescriptor;
        /// <summary>   Фильтр типов объектов, к которым применяется право, в виде массива индексов типов объектов в таблице типов объектов. </summary>
        /// <seealso cref="HasFilter"/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int[] m_filter;

        /// <summary>   Конструктор объектного описания права. </summary>
        /// <param name="classDescriptor">  Объектное описание класса объектов. </param>
        public ObjectClassPermissionDescriptor(ObjectClassDescriptor classDescriptor)
        {
            // ReferenceEquals ignores any overloaded equality operator, so only a true null
            // reference is rejected here.
            if (object.ReferenceEquals(classDescriptor, null))
                throw new ArgumentNullException("classDescriptor");
            // The class descriptor is fixed for the life of this object; only the filter can
            // change later.
            m_classDescriptor = classDescriptor;
        }

        /// <summary>   Признак наличия фильтра по типам объектов. </summary>
        /// <value> true, если фильтр задан. </value>
        public bool HasFilter { get { return !object.ReferenceEquals(m_filter, null); } }

        /// <summary> Объектное описание класса объектов. </summary>
        /// <value> Объектное описание класса объектов, к которым применяется данное право. </value>
        public ObjectClassDescriptor ClassDescriptor { [DebuggerStepThrough] get { return m_classDescriptor; } }
        /// <summary>   Gets or sets the filter. </summary>
        /// <value> Фильтр типов объектов, к которым применяется право, в виде массива индексов типов объектов в таблице типов объектов. </value>
        public int[] Filter { [DebuggerStepThrough] get { return m_filter; } [DebuggerStepThrough] internal set { m_filter = value; } }
    }
}
