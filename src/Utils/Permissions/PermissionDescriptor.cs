using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Schema.MSSQL.Interfaces.Utils.Classes;

namespace Quest.Schema.MSSQL.Interfaces.Utils.Permissions
{
    /// <summary>
    /// Permission description
    /// </summary>
    public sealed class PermissionDescriptor
    {
        /// <summary>
        /// Existed Permission
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly PermissionTypes m_permission;

        /// <summary>
        /// Support columns check or not
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly bool m_supportColumns;

        /// <summary>
        /// Supported classes to check this permission
        /// </summary>
        private readonly SortedList<ObjectClasses, ObjectClassPermissionDescriptor> m_classes;

        /// <summary>
        /// Include existed Permission to check, Support rights check or not  and Class
        /// </summary>
        /// <param name="permission">Existed Permission</param>
        /// <param name="supportColumns">Support rights check or not</param>
        /// <param name="classes">Class</param>
        public PermissionDescriptor(
            PermissionTypes permission,
            bool supportColumns,
            SortedList<ObjectClasses, ObjectClassPermissionDescriptor> classes
        )
        {
            // A descriptor must name at least one object class, so null and empty collections are
            // both rejected.
            if (classes == null)
            {
                throw new ArgumentNullException("classes");
            }

            if (classes.Count == 0)
            {
                throw new ArgumentException("Try add empty classes collection", "classes");
            }
            m_permission = permission;
            // The caller's list is trimmed in place and then kept by reference, so later changes
            // the caller makes to it show up in Classes.
            classes.TrimExcess();

            // Not copied: Classes exposes this same mutable list, and callers can add or remove
            // entries after construction.
            m_classes = classes;
            m_supportColumns = supportColumns;
        }

        /// <summary>
        /// Existed Permission
        /// </summary>
        public PermissionTypes Permission
        {
            [DebuggerStepThrough]
            get
            {
                return m_permission;
            }
        }

        /// <summary>
        /// Support rights check or not
        /// </summary>
        public bool SupportColumns
        {
            [DebuggerStepThrough]
            get
            {
                return m_supportColumns;
            }
        }

        /// <summary>
        /// Supported classes to check this permission
        /// </summary>
        public SortedList<ObjectClasses, ObjectClassPermissionDescriptor> Classes
        {
            [DebuggerStepThrough]
            get
            {
                return m_classes;
            }
        }
    }
}
