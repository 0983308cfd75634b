/*
 * Holds the data of a permission change DDL action: the object class, the permissions, optional
 * columns, the grantees, a grantor and a byte of option flags. Callers fill it through the Set
 * methods and the Class and Grantor setters, and read it back through the properties. Copy goes
 * through the copy constructor. Serialize and Deserialize handle the base content first, then
 * these fields in one fixed order, using shared static formatters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Quest.Schema.MSSQL.Interfaces.Utils.Classes;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.Common.Interfaces.Actions.Contents;
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Actions.ActionContents.ChangePermission
{
	#region PermissionFlags

	/// <summary>
	/// Bit values combined with OR. For example, 3 sets both Cascade and RevokeGrantOptionFor, and
	/// each matching property tests only its own bit.
	/// </summary>
	[Flags]
	public enum PermissionFlags : byte
	{
		None = 0,
		Cascade = 1,
		RevokeGrantOptionFor = 2,
	}

	#endregion

	#region ChangePermissionActionContent

	public sealed class ChangePermissionActionContent : DDLActionContent
	{
		#region MetodsFormaters

		/// <summary>
		/// Each formatter is fetched once per type and shared by all instances for both Serialize
		/// and Deserialize.
		/// </summary>
		private static readonly Formatter<ObjectClasses> ms_classFormatter
			= Formatters.GetFormatter<ObjectClasses>();
		private static readonly Formatter<List<SearchLevels<string>>> ms_slListFormatter
			= Formatters.GetFormatter<List<SearchLevels<string>>>();
		private static readonly Formatter<PermissionFlags> ms_flagsFormatter
			= Formatters.GetFormatter<PermissionFlags>();
		private static readonly Formatter<List<Permission>> ms_permissionListFormatter
			= Formatters.GetFormatter<List<Permission>>();

		#endregion

		/// <summary>
		/// True only with two or more entries; a single entry or an empty list gives false.
		/// </summary>
		public bool IsMultiGrantees { [DebuggerStepThrough] get { return Grantees.Count > 1; } }
		public bool IsMultiPermissions { [DebuggerStepThrough] get { return Permissions.Count > 1; } }
		public ObjectClasses Class { [DebuggerStepThrough] get { return m_class; } [DebuggerStepThrough] set { m_class = value; } }

		/// <summary>
		/// Database and server classes map to fixed type indexes. Any other class reads the type
		/// index of the third entry from the end of Obj, so Obj then needs at least three entries;
		/// with five entries, index 2 is read.
		/// </summary>
		public int ObjectTypeIndex
		{
			get
			{
				switch (Class)
				{
					case ObjectClasses.DATABASE :
						return ObjType.Indexes.Database;
					case ObjectClasses.SERVER :
						return ObjType.Indexes.Server;
					default :
						return Obj[Obj.Count - 3].TypeIndex;
				}
			}
		}

		public IList<Permission> Permissions { [DebuggerStepThrough] get { return m_permissions; } }

		public IList<SearchLevels<string>> Columns { [DebuggerStepThrough] get { return m_columns; } }

		public IList<SearchLevels<string>> Grantees { [DebuggerStepThrough] get { return m_grantees; } }

		public SearchLevels<string> Grantor { [DebuggerStepThrough] get { return m_granter; } [DebuggerStepThrough] set { m_granter = value; } }

		public bool Cascade { [DebuggerStepThrough] get { return (m_flags & PermissionFlags.Cascade) == PermissionFlags.Cascade; } }

		public bool RevokeGrantOptionFor { [DebuggerStepThrough] get { return (m_flags & PermissionFlags.RevokeGrantOptionFor) == PermissionFlags.RevokeGrantOptionFor; } }

		public PermissionFlags Flags { [DebuggerStepThrough] get { return m_flags; } }


		public ChangePermissionActionContent()
			: base()
		{
			m_permissions = new List<Permission>();
			m_columns = new List<SearchLevels<string>>();
			m_grantees = new List<SearchLevels<string>>();
		}

		/// <summary>
		/// The column, permission and grantee lists are shared with the original, not duplicated.
		/// The grantor is replaced by the result of its Clone() or left null.
		/// </summary>
		public ChangePermissionActionContent(ChangePermissionActionContent original)
			: base(original)
		{
			m_class = original.m_class;
			m_columns = original.m_columns;
			m_permissions = original.m_permissions;
			m_grantees = original.m_grantees;
			m_granter = object.ReferenceEquals(original.m_granter, null) ? null : original.m_granter.Clone();
			m_flags = original.m_flags;
		}

		public override Quest.Schema.Common.Interfaces.Actions.Contents.ActionContent Copy()
		{
			return new ChangePermissionActionContent(this);
		}

		/// <summary>
		/// Null or empty input clears the current list in place, so a copy sharing that list is
		/// cleared too. Otherwise a new list is built from the input, which detaches this instance
		/// from both the caller's list and any copy.
		/// </summary>
		public void SetPermissions(List<Permission> permissions)
		{
			if (object.ReferenceEquals(permissions, null) || permissions.Count == 0)
			{
				m_permissions.Clear();
			}
			else
			{
				m_permissions = new List<Permission>(permissions);
			}
		}

		/// <summary>
		/// Follows the same null, empty and replace rule as SetPermissions.
		/// </summary>
		public void SetColumns(List<SearchLevels<string>> columns)
		{
			if (object.ReferenceEquals(columns, null) || columns.Count == 0)
			{
				m_columns.Clear();
			}
			else
			{
				m_columns = new List<SearchLevels<string>>(columns);
			}
		}

		/// <summary>
		/// Follows the same null, empty and replace rule as SetPermissions.
		/// </summary>
		public void SetGrantees(List<SearchLevels<string>> grantees)
		{
			if (object.ReferenceEquals(grantees, null) || grantees.Count == 0)
			{
				m_grantees.Clear();
			}
			else
			{
				m_grantees = new List<SearchLevels<string>>(grantees);
			}
		}

		/// <summary>
		/// Replaces all flags at once; no member sets a single bit.
		/// </summary>
		public void SetFlags(PermissionFlags flags)
		{
			m_flags = flags;
		}

		/// <summary>
		/// Field order here must match Deserialize exactly, after the base data; reordering either
		/// side makes previously written streams unreadable.
		/// </summary>
		public override void Serialize(BinaryWriter writer)
		{
			base.Serialize(writer);

			ms_classFormatter.SerializeTo(m_class, writer);
			ms_slListFormatter.SerializeTo(m_columns, writer);
			ms_slListFormatter.SerializeTo(m_grantees, writer);
			SearchLevelsFormatter.SerializeTo(m_granter, writer);
			ms_flagsFormatter.SerializeTo(m_flags, writer);
			ms_permissionListFormatter.SerializeTo(m_permissions, writer);
		}

		/// <summary>
		/// Reads in the order Serialize writes, and reassigns each list from the formatter's result
		/// rather than filling it in place.
		/// </summary>
		public override void Deserialize(BinaryReader reader)
		{
			base.Deserialize(reader);

			m_class = ms_classFormatter.DeserializeFrom(reader);
			m_columns = ms_slListFormatter.DeserializeFrom(reader);
			m_grantees = ms_slListFormatter.DeserializeFrom(reader);
			m_granter = SearchLevelsFormatter.DeserializeFrom(reader);
			m_flags = ms_flagsFormatter.DeserializeFrom(reader);
			m_permissions = ms_permissionListFormatter.DeserializeFrom(reader);
		}

		#region Private Data Members

		/// <summary>
		/// Backing fields are hidden from the debugger; the properties expose them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ObjectClasses m_class;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<SearchLevels<string>> m_columns;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<SearchLevels<string>> m_grantees;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SearchLevels<string> m_granter;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Permission> m_permissions;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private PermissionFlags m_flags;

		#endregion
	}

	#endregion
}
