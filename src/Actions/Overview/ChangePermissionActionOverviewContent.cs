using System;
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Actions;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.MSSQL.Interfaces.Actions.ChangePermission;
using Quest.Schema.MSSQL.Interfaces.Utils.Classes;
using Quest.Shared.Collections;

namespace Quest.Schema.MSSQL.Interfaces.Actions.Overview
{
	public sealed class ChangePermissionActionOverviewContent : ActionOverviewContent
	{
		/// <summary>
		/// Permissions and grantees must each be non-null and contain at least one item, while
		/// columns and granter may be null.
		/// </summary>
		public ChangePermissionActionOverviewContent(ObjectClasses objClass, List<PermissionOverview> permissions, List<SearchLevels<string>> grantees, List<SearchLevels<string>> columns, SearchLevels<string> granter)
		{
			if(ReferenceEquals(permissions, null))
			{
				throw new ArgumentNullException("permissions");
			}
			if(permissions.Count == 0)
			{
				throw new ArgumentException("Permissions is empty", "permissions");
			}
			if(ReferenceEquals(grantees, null))
			{
				throw new ArgumentNullException("grantees");
			}
			if(grantees.Count == 0)
			{
				throw new ArgumentException("Grantees is empty", "grantees");
			}

			m_class = objClass;
			// The lists are stored as given and not copied, so later changes the caller makes to
			// them show through these properties.
			m_permissions = permissions;
			m_grantees = grantees;
			m_columns = columns;
			m_granter = granter;
		}

		#region Fields

		/// <summary>
		/// Class of object.
		/// </summary>
		private readonly ObjectClasses m_class;

		/// <summary>
		/// Changed permissions. Cannot be <tt>null</tt> or empty.
		/// </summary>
		private readonly IList<PermissionOverview> m_permissions;

		/// <summary>
		/// Grantees to change <see cref="m_permissions"/>. Cannot be <tt>null</tt> or empty.
		/// </summary>
		private readonly IList<SearchLevels<string>> m_grantees;

		/// <summary>
		/// Columns to change <see cref="m_permissions"/>. <tt>null</tt> is acceptable.
		/// </summary>
		private readonly IList<SearchLevels<string>> m_columns;

		/// <summary>
		/// Granter who gave permission. <tt>null</tt> is acceptable.
		/// </summary>
		private readonly SearchLevels<string> m_granter;

		#endregion

		#region Props

		/// <summary>
		/// Class of object.
		/// </summary>
		public ObjectClasses Class
		{
			get { return m_class; }
		}

		/// <summary>
		/// Changed permissions. Cannot be <tt>null</tt> or empty.
		/// </summary>
		public IList<PermissionOverview> Permissions
		{
			get { return m_permissions; }
		}

		/// <summary>
		/// Grantees to change <see cref="Permissions"/>. Cannot be <tt>null</tt> or empty.
		/// </summary>
		public IList<SearchLevels<string>> Grantees
		{
			get { return m_grantees; }
		}

		/// <summary>
		/// Columns to change <see cref="Permissions"/>. <tt>null</tt> is acceptable.
		/// </summary>
		public IList<SearchLevels<string>> Columns
		{
			// A null columns list is returned as NullList rather than null, so callers can
			// enumerate Columns without checking for null.
			get
			{
				return m_columns ?? NullList<SearchLevels<string>>.Instance;
			}
		}

		/// <summary>
		/// Granter who gave permission. <tt>null</tt> is acceptable.
		/// </summary>
		public SearchLevels<string> Granter
		{
			// Unlike Columns, Granter is returned as stored and may be null.
			get { return m_granter; }
		}
		#endregion
	}
}
