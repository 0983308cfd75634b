/*
 * Builds a fixed lookup table that maps each SQL Server permission type to the object classes it
 * can be granted on, and serves it through one shared instance. The private constructor fills the
 * table once through FillDictionary, which calls AddPermission for each permission. AddPermission
 * turns the class list into a sorted list of per-class descriptors, wraps it in a
 * PermissionDescriptor and stores it. Some registrations then narrow a class by setting a Filter
 * on the returned descriptor. After construction the table is only read, through GetClass.
 */
using System;
using System.Collections.Generic;
using Quest.Schema.MSSQL.Interfaces.Utils.Classes;
using Quest.Schema.MSSQL.Interfaces.Enums;

namespace Quest.Schema.MSSQL.Interfaces.Utils.Permissions
{
	/// <summary>
	/// Описание объекта доступа
	/// </summary>
	public sealed class PermissionsHelper
	{
		/// <summary>
		/// Экземпляр синглетона
		/// </summary>
		public static readonly PermissionsHelper Instance = new PermissionsHelper();

		/// <summary>
		/// Keyed by permission type, and AddPermission adds each key exactly once. Once the
		/// constructor finishes, nothing in this class adds or removes entries.
		/// </summary>
		private readonly Dictionary<PermissionTypes, PermissionDescriptor> m_dictionary;

		/// <summary>
		/// Private, so Instance is the only object. Its static initializer runs this constructor
		/// once, and the table is completely filled before Instance can be read.
		/// </summary>
		private PermissionsHelper()
		{
			// The capacity of 100 is only an initial size hint. The dictionary grows past it if
			// more permissions are registered, so adding entries below needs no change here.
			m_dictionary = new Dictionary<PermissionTypes, PermissionDescriptor>(100);
			// Must run after m_dictionary is assigned, since every AddPermission call writes into
			// it.
			FillDictionary();
		}

		/// <summary>
		/// Получить описание по коду объекта доступа
		/// </summary>
		/// <param name="permission"></param>
		/// <returns></returns>
		public PermissionDescriptor GetClass(PermissionTypes permission)
		{
			// Uses the indexer, so a permission that FillDictionary never registered throws
			// KeyNotFoundException instead of returning null. For example,
			// GetClass(PermissionTypes.SEND) yields a descriptor whose only class is SERVICE.
			return m_dictionary[permission];
		}
        /// <summary>
        /// Registers each permission exactly once. A second registration of the same
        /// PermissionTypes value would make Dictionary.Add throw inside the constructor, so the
        /// static initialization of Instance would fail. In each call, DATABASE or SERVER, if
        /// present, must be the first class listed (see AddPermission).
        /// </summary>
        private void FillDictionary()
        {
            /* 
            Область применения эелементарных прав доступа к объектам и столбцам 
            (на основе BOL SQL Server:Книги online/Аутентификация и безопасность/
            Безопасность/Сведения о разрешениях SQL Server) 
            */

            AddPermission(PermissionTypes.ALL_PRIVILEGES, ObjectClasses.DATABASE, ObjectClasses.OBJECT);
            // Server-level permissions: each takes SERVER as its only class. SERVER therefore sits
            // at index 0 and passes the ordering check.
            AddPermission(PermissionTypes.ADMINISTER_BULK_OPERATIONS, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.ALTER_ANY_CONNECTION, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.ALTER_ANY_CREDENTIAL, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.ALTER_ANY_DATABASE, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.ALTER_ANY_ENDPOINT, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.ALTER_ANY_EVENT_NOTIFICATION, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.ALTER_ANY_LINKED_SERVER, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.ALTER_ANY_LOGIN, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.ALTER_ANY_SERVER_ROLE, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.ALTER_RESOURCES, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.ALTER_SERVER_STATE, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.ALTER_SETTINGS, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.ALTER_TRACE, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.AUTHENTICATE_SERVER, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.CONTROL_SERVER, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.CREATE_ANY_DATABASE, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.CREATE_DDL_EVENT_NOTIFICATION, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.CREATE_ENDPOINT, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.CREATE_TRACE_EVENT_NOTIFICATION, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.EXTERNAL_ACCESS_ASSEMBLY, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.SHUTDOWN, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.UNSAFE_ASSEMBLY, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.VIEW_ANY_ACTIVITY, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.VIEW_ANY_DEFINITION, ObjectClasses.SERVER);
            AddPermission(PermissionTypes.VIEW_SERVER_STATE, ObjectClasses.SERVER);

            // Database-level permissions, each with DATABASE as its only class.
            AddPermission(PermissionTypes.ALTER_ANY_APPLICATION_ROLE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_ASSEMBLY, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_ASYMMETRIC_KEY, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_CERTIFICATE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_CONTRACT, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_DATABASE_DDL_TRIGGER, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_DATABASE_EVENT_NOTIFICATION, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_DATABASE_AUDIT, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_DATASPACE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_FULLTEXT_CATALOG, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_MESSAGE_TYPE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_REMOTE_SERVICE_BINDING, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_ROLE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_ROUTE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_SCHEMA, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_SERVICE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_SYMMETRIC_KEY, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.ALTER_ANY_USER, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.AUTHENTICATE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.BACKUP_DATABASE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.BACKUP_LOG, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CHECKPOINT, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CONNECT_REPLICATION, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_AGGREGATE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_ASSEMBLY, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_ASYMMETRIC_KEY, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_CERTIFICATE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_CONTRACT, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_DATABASE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_DATABASE_DDL_EVENT_NOTIFICATION, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_DEFAULT, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_FULLTEXT_CATALOG, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_FUNCTION, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_MESSAGE_TYPE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_PROCEDURE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_QUEUE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_REMOTE_SERVICE_BINDING, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_ROLE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_ROUTE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_RULE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_SCHEMA, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_SERVICE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_SYMMETRIC_KEY, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_SYNONYM, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_TABLE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_TYPE, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_VIEW, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.CREATE_XML_SCHEMA_COLLECTION, ObjectClasses.DATABASE);
            // Wherever DATABASE appears alongside other classes it is listed first. Moving it
            // later in the argument list would make AddPermission throw.
            AddPermission(PermissionTypes.DELETE, ObjectClasses.DATABASE, ObjectClasses.OBJECT, ObjectClasses.SCHEMA);
            AddPermission(PermissionTypes.EXECUTE, ObjectClasses.DATABASE, ObjectClasses.ASSEMBLY, ObjectClasses.OBJECT, ObjectClasses.SCHEMA, ObjectClasses.TYPE, ObjectClasses.XML_SCHEMA_COLLECTION);
            AddPermission(PermissionTypes.INSERT, ObjectClasses.DATABASE, ObjectClasses.OBJECT, ObjectClasses.SCHEMA);
            // RECEIVE, and SEND below, each take a single class that is neither DATABASE nor
            // SERVER, so the ordering rule does not constrain them.
            AddPermission(PermissionTypes.RECEIVE, ObjectClasses.OBJECT);
            AddPermission(PermissionTypes.REFERENCES, ObjectClasses.DATABASE, ObjectClasses.ASSEMBLY, ObjectClasses.ASYMMETRIC_KEY, ObjectClasses.CERTIFICATE, ObjectClasses.CONTRACT, ObjectClasses.FULLTEXT_CATALOG, ObjectClasses.MESSAGE_TYPE, ObjectClasses.OBJECT, ObjectClasses.SCHEMA, ObjectClasses.SYMMETRIC_KEY, ObjectClasses.TYPE, ObjectClasses.XML_SCHEMA_COLLECTION);
            AddPermission(PermissionTypes.SELECT, ObjectClasses.DATABASE, ObjectClasses.OBJECT, ObjectClasses.SCHEMA);
            AddPermission(PermissionTypes.SEND, ObjectClasses.SERVICE);
            AddPermission(PermissionTypes.SHOWPLAN, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.SUBSCRIBE_QUERY_NOTIFICATIONS, ObjectClasses.DATABASE);
            AddPermission(PermissionTypes.UPDATE, ObjectClasses.DATABASE, ObjectClasses.OBJECT, ObjectClasses.SCHEMA);

            // Holds the descriptor returned by a registration so it can be adjusted right after it
            // is added. Each Filter below is set on a class that was passed in that same call.
            PermissionDescriptor permissionDescriptor;
            permissionDescriptor = AddPermission(PermissionTypes.VIEW_CHANGE_TRACKING, ObjectClasses.OBJECT, ObjectClasses.SCHEMA);
            // Limits the OBJECT class of VIEW_CHANGE_TRACKING to the object types in this array,
            // here only tables. No filter is set for SCHEMA.
            permissionDescriptor.Classes[ObjectClasses.OBJECT].Filter = new int[] { ObjType.Indexes.Table };
            AddPermission(PermissionTypes.VIEW_DATABASE_STATE, ObjectClasses.DATABASE);

            permissionDescriptor = AddPermission(PermissionTypes.ALTER, ObjectClasses.DATABASE, ObjectClasses.ENDPOINT, ObjectClasses.SERVER_PRINCIPAL, ObjectClasses.ASSEMBLY, ObjectClasses.ASYMMETRIC_KEY, ObjectClasses.CERTIFICATE, ObjectClasses.CONTRACT, ObjectClasses.FULLTEXT_CATALOG, ObjectClasses.MESSAGE_TYPE, ObjectClasses.OBJECT, ObjectClasses.REMOTE_SERVICE_BINDING, ObjectClasses.ROUTE, ObjectClasses.SCHEMA, ObjectClasses.SERVICE, ObjectClasses.SYMMETRIC_KEY, ObjectClasses.XML_SCHEMA_COLLECTION, ObjectClasses.DATABASE_PRINCIPAL);
            // For ALTER, server principals are narrowed to the LOGIN set. No filter is set here
            // for DATABASE_PRINCIPAL.
            permissionDescriptor.Classes[ObjectClasses.SERVER_PRINCIPAL].Filter = ObjType.NamedArrays.LOGIN;

            // CONNECT lists DATABASE first and then ENDPOINT, and sets no filter.
            AddPermission(PermissionTypes.CONNECT, ObjectClasses.DATABASE, ObjectClasses.ENDPOINT);

            permissionDescriptor = AddPermission(PermissionTypes.CONTROL, ObjectClasses.DATABASE, ObjectClasses.ENDPOINT, ObjectClasses.SERVER_PRINCIPAL, ObjectClasses.ASSEMBLY, ObjectClasses.ASYMMETRIC_KEY, ObjectClasses.CERTIFICATE, ObjectClasses.CONTRACT, ObjectClasses.FULLTEXT_CATALOG, ObjectClasses.MESSAGE_TYPE, ObjectClasses.OBJECT, ObjectClasses.REMOTE_SERVICE_BINDING, ObjectClasses.ROUTE, ObjectClasses.SCHEMA, ObjectClasses.SERVICE, ObjectClasses.SYMMETRIC_KEY, ObjectClasses.TYPE, ObjectClasses.XML_SCHEMA_COLLECTION, ObjectClasses.DATABASE_PRINCIPAL);
            // Same LOGIN narrowing as for ALTER. CONTROL's class list differs from ALTER's only by
            // also including TYPE.
            permissionDescriptor.Classes[ObjectClasses.SERVER_PRINCIPAL].Filter = ObjType.NamedArrays.LOGIN;

            // IMPERSONATE applies only to principals. Each side gets its own filter below: logins
            // on the server side and users on the database side.
            permissionDescriptor = AddPermission(PermissionTypes.IMPERSONATE, ObjectClasses.SERVER_PRINCIPAL, ObjectClasses.DATABASE_PRINCIPAL);
            permissionDescriptor.Classes[ObjectClasses.SERVER_PRINCIPAL].Filter = ObjType.NamedArrays.LOGIN;
            // Set on the same descriptor as the server-side filter, so both principal classes end
            // up narrowed.
            permissionDescriptor.Classes[ObjectClasses.DATABASE_PRINCIPAL].Filter = ObjType.NamedArrays.USER;

            permissionDescriptor = AddPermission(PermissionTypes.TAKE_OWNERSHIP, ObjectClasses.DATABASE, ObjectClasses.ENDPOINT, ObjectClasses.ASSEMBLY, ObjectClasses.ASYMMETRIC_KEY, ObjectClasses.CERTIFICATE, ObjectClasses.CONTRACT, ObjectClasses.FULLTEXT_CATALOG, ObjectClasses.MESSAGE_TYPE, ObjectClasses.OBJECT, ObjectClasses.REMOTE_SERVICE_BINDING, ObjectClasses.ROUTE, ObjectClasses.SCHEMA, ObjectClasses.SERVICE, ObjectClasses.SYMMETRIC_KEY, ObjectClasses.TYPE, ObjectClasses.XML_SCHEMA_COLLECTION, ObjectClasses.DATABASE_PRINCIPAL);
            // TAKE_OWNERSHIP lists no SERVER_PRINCIPAL, and its database principals are limited to
            // roles.
            permissionDescriptor.Classes[ObjectClasses.DATABASE_PRINCIPAL].Filter = ObjType.NamedArrays.ROLE;

            permissionDescriptor = AddPermission(PermissionTypes.VIEW_DEFINITION, ObjectClasses.DATABASE, ObjectClasses.ENDPOINT, ObjectClasses.SERVER_PRINCIPAL, ObjectClasses.ASSEMBLY, ObjectClasses.ASYMMETRIC_KEY, ObjectClasses.CERTIFICATE, ObjectClasses.CONTRACT, ObjectClasses.FULLTEXT_CATALOG, ObjectClasses.MESSAGE_TYPE, ObjectClasses.OBJECT, ObjectClasses.REMOTE_SERVICE_BINDING, ObjectClasses.ROUTE, ObjectClasses.SCHEMA, ObjectClasses.SERVICE, ObjectClasses.SYMMETRIC_KEY, ObjectClasses.TYPE, ObjectClasses.XML_SCHEMA_COLLECTION, ObjectClasses.DATABASE_PRINCIPAL);
            // VIEW_DEFINITION has the same class list as CONTROL and gets the same LOGIN filter on
            // server principals.
            permissionDescriptor.Classes[ObjectClasses.SERVER_PRINCIPAL].Filter = ObjType.NamedArrays.LOGIN;
        }

        /// <summary>
        /// Shorthand used by every registration in FillDictionary. It registers the permission
        /// without column support by passing false, and returns the stored descriptor so the caller
        /// can set filters.
        /// </summary>
        private PermissionDescriptor AddPermission(PermissionTypes permission, params ObjectClasses[] classes)
        {
            return AddPermission(permission, false, classes);
        }

        /// <summary>
        /// Builds the per-class descriptors and stores the result. Throws ApplicationException when
        /// DATABASE or SERVER appears past index 0. This also means both cannot appear in one call:
        /// with (DATABASE, SERVER), SERVER sits at index 1 and throws. An empty classes array
        /// produces a descriptor with an empty class list. Any exception thrown here escapes the
        /// constructor.
        /// </summary>
        private PermissionDescriptor AddPermission(PermissionTypes permission, bool supportColumns, params ObjectClasses[] classes)
        {
            // SortedList orders entries by the enum's underlying value, not by argument order.
            // That is why the DATABASE/SERVER position rule is checked on the input array below.
            // Add also throws ArgumentException if the same class is passed twice in one call.
            SortedList<ObjectClasses, ObjectClassPermissionDescriptor> list = new SortedList<ObjectClasses, ObjectClassPermissionDescriptor>(classes.Length);
            for (int i = 0; i < classes.Length; i++)
            {
                ObjectClasses cls = classes[i];
                // Only the position is checked: DATABASE or SERVER at index 0 is accepted, and
                // anywhere else throws. Per the message, a script parser depends on this
                // placement.
                if (cls == ObjectClasses.DATABASE || cls == ObjectClasses.SERVER)
                {
                    if (i > 0) throw new ApplicationException("DATABASE and SERVER object classes must be in a first place. Need for script parser");
                }
                // Each class gets a fresh ObjectClassPermissionDescriptor built from
                // ObjectClassHelper's descriptor for that class. These are the entries whose
                // Filter FillDictionary sets afterwards.
                list.Add(cls, new ObjectClassPermissionDescriptor(ObjectClassHelper.GetDescriptor(cls)));
            }
            // The column-support flag and the sorted class list are fixed into the descriptor
            // together with the permission code.
            PermissionDescriptor descriptor = new PermissionDescriptor(permission, supportColumns, list);
            // Uses Add rather than the indexer setter. Registering the same permission twice
            // therefore throws ArgumentException instead of quietly replacing the first entry.
            m_dictionary.Add(permission, descriptor);
            // Returned so FillDictionary can set per-class filters right after registration, while
            // the constructor is still running.
            return descriptor;
        }
    }
}
