/*
 * Builds two lookup tables that link MSSQL object classes to descriptors; each descriptor holds
 * the class's starting tree level, its primary type info and an optional type resolver. Every
 * registration goes through AddDescriptor, which stores the descriptor by class and under each
 * type index of its type infos, with group member indexes masked. Callers then find a descriptor
 * either by class or by a full type index, which is masked for the lookup and then checked against
 * the descriptor's group. Registration happens only in the static constructor, so both tables are
 * complete before any lookup runs.
 */
using System;
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Types;

namespace Quest.Schema.MSSQL.Interfaces.Utils.Classes
{
	public static class ObjectClassHelper
	{
		/// <summary>
		/// These counts are only initial capacities, and the dictionaries grow past them if more
		/// entries are registered.
		/// </summary>
		private const int USED_MSSQL_CLASSES_COUNT = 25;
		private const int USED_MSSQL_TYPE_INDEXES_COUNT = 50;

		/// <summary>
		/// Keeps bits 14 to 30 of a type index and drops the low 14 bits and the sign bit, so
		/// 0x0000C006 and 0x0000C001 both reduce to the key 0x0000C000.
		/// </summary>
		private const int TYPE_MASK = 0x7FFFC000;

		/// <summary>
		/// Written only during static construction and read afterwards without locking.
		/// </summary>
		private static readonly Dictionary<ObjectClasses, ObjectClassDescriptor> ms_dictionaryByClasses = 
			new Dictionary<ObjectClasses, ObjectClassDescriptor>(USED_MSSQL_CLASSES_COUNT);
		/// <summary>
		/// Keyed by masked type index, and several keys can point to one descriptor, as with the
		/// database principal entry that registers four type infos.
		/// </summary>
		private static readonly Dictionary<int, ObjectClassDescriptor> ms_dictionaryByTypeIndexes = 
			new Dictionary<int, ObjectClassDescriptor>(USED_MSSQL_TYPE_INDEXES_COUNT);

		/// <summary>
		/// init
		/// </summary>
		static ObjectClassHelper()
		{
			// Class, BeginTreeLevel = 2, Index mssql type ?
			AddDescriptor(ObjectClasses.SERVER, Levels.Server, ObjType.Infos.Server);
			   
			// only typical items here, other all filled later
			// Class = ObjectClasses.DATABASE, BeginTreeLevel = 3
			AddServerObjectDescriptor(ObjectClasses.DATABASE, ObjType.Infos.Database);
			// Class = ObjectClasses.SERVER_PRINCIPAL, BeginTreeLevel = 3
			AddServerObjectDescriptor(ObjectClasses.SERVER_PRINCIPAL, ObjType.Infos.Login);
			// Class = ObjectClasses.ENDPOINT, BeginTreeLevel = 3
			AddServerObjectDescriptor(ObjectClasses.ENDPOINT, ObjType.Infos.EndPoint);

			// only typical items here, other all filled later   
			// Class = ObjectClasses.DATABASE_FILE, BeginTreeLevel = 4   
			AddDatabaseObjectDescriptor(ObjectClasses.DATABASE_FILE, ObjType.Infos.DatabaseFile);   
			// Class = ObjectClasses.PARTITION_FUNCTION, BeginTreeLevel = 4   
			AddDatabaseObjectDescriptor(ObjectClasses.PARTITION_FUNCTION, ObjType.Infos.PartitionFunction);
			// Class = ObjectClasses.PLAN_GUIDE, BeginTreeLevel = 4
			AddDatabaseObjectDescriptor(ObjectClasses.PLAN_GUIDE, ObjType.Infos.PlanGuide);   
			// Class = ObjectClasses.FULLTEXT_CATALOG, BeginTreeLevel = 4   
			AddDatabaseObjectDescriptor(ObjectClasses.FULLTEXT_CATALOG, ObjType.Infos.FullTextCatalog);   
			// Class = ObjectClasses.FULLTEXT_STOPLIST, BeginTreeLevel = 4   
			AddDatabaseObjectDescriptor(ObjectClasses.FULLTEXT_STOPLIST, ObjType.Infos.FullTextStopList);
			// Class = ObjectClasses.SYMMETRIC_KEY, BeginTreeLevel = 4
			AddDatabaseObjectDescriptor(ObjectClasses.SYMMETRIC_KEY, ObjType.Infos.SymmetricKey);
			// Class = ObjectClasses.CERTIFICATE, BeginTreeLevel = 4
			AddDatabaseObjectDescriptor(ObjectClasses.CERTIFICATE, ObjType.Infos.Certificate);
			// Class = ObjectClasses.ASYMMETRIC_KEY, BeginTreeLevel = 4
			AddDatabaseObjectDescriptor(ObjectClasses.ASYMMETRIC_KEY, ObjType.Infos.AsymmetricKey);
			// Class = ObjectClasses.SCHEMA, BeginTreeLevel = 4
			AddDatabaseObjectDescriptor(ObjectClasses.SCHEMA, ObjType.Infos.Schema);
			// Class = ObjectClasses.DATABASE_PRINCIPAL, BeginTreeLevel = 4
			AddDescriptor(ObjectClasses.DATABASE_PRINCIPAL, Levels.DatabaseObject, DatabasePrincipalTypeResolver, ObjType.Infos.DatabasePrincipal, ObjType.Infos.User, ObjType.Infos.Role, ObjType.Infos.ApplicationRole);
			// Class = ObjectClasses.ASSEMBLY, BeginTreeLevel = 4
			AddDatabaseObjectDescriptor(ObjectClasses.ASSEMBLY, ObjType.Infos.Assembly);
			// Class = ObjectClasses.MESSAGE_TYPE, BeginTreeLevel = 4
			AddDatabaseObjectDescriptor(ObjectClasses.MESSAGE_TYPE, ObjType.Infos.MessageType);
			// Class = ObjectClasses.CONTRACT, BeginTreeLevel = 4
			AddDatabaseObjectDescriptor(ObjectClasses.CONTRACT, ObjType.Infos.Contract);
			// Class = ObjectClasses.SERVICE, BeginTreeLevel = 4
			AddDatabaseObjectDescriptor(ObjectClasses.SERVICE, ObjType.Infos.Service);
			// Class = ObjectClasses.REMOTE_SERVICE_BINDING, BeginTreeLevel = 4
			AddDatabaseObjectDescriptor(ObjectClasses.REMOTE_SERVICE_BINDING, ObjType.Infos.RemoteServiceBinding);
			// Class = ObjectClasses.ROUTE, BeginTreeLevel = 4
			AddDatabaseObjectDescriptor(ObjectClasses.ROUTE, ObjType.Infos.Route);
			// Class = ObjectClasses.DATASPACE, BeginTreeLevel = 4
			AddDatabaseObjectDescriptor(ObjectClasses.DATASPACE, ObjType.Infos.Dataspace);
			   
			    
			// Class = ObjectClasses.OBJECT_OR_COLUMN, BeginTreeLevel = 5
			AddDescriptor(ObjectClasses.OBJECT_OR_COLUMN, Levels.OwnerObject, ObjType.Infos.Object);
			// Class = ObjectClasses.TYPE, BeginTreeLevel = 5
			AddDescriptor(ObjectClasses.TYPE, Levels.OwnerObject, ObjType.Infos.Type);
			// Class = ObjectClasses.XML_SCHEMA_COLLECTION, BeginTreeLevel = 5
			AddDescriptor(ObjectClasses.XML_SCHEMA_COLLECTION, Levels.OwnerObject, ObjType.Infos.XmlSchemaCollection);
			// Class = ObjectClasses.PARAMETER, BeginTreeLevel = 6
			AddDescriptor(ObjectClasses.PARAMETER, Levels.OwnerObjectPart, ObjType.Infos.Parameter);
			// Class = ObjectClasses.INDEX, BeginTreeLevel = 6
			AddDescriptor(ObjectClasses.INDEX, Levels.OwnerObjectPart, ObjType.Infos.Index);  
		}

		/// <summary>
		/// Resolver registered with the database principal descriptor, which maps a full type index
		/// to the concrete user, role or application role index.
		/// </summary>
		private static int DatabasePrincipalTypeResolver(int type)
		{
			switch( type & TYPE_MASK)
			{
				case ObjType.Indexes.User:
				case ObjType.Indexes.Role:
				case ObjType.Indexes.ApplicationRole:
					// Indexes that are already concrete come back unchanged, low bits included.
					return type;
				case ObjType.Indexes.DatabasePrincipal:
					// The low five bits pick the concrete kind, e.g. low bits 6 give the role
					// index; codes not listed stay the generic principal index.
					switch(type & ObjType.Sub.Mask)
					{
						case ObjType.Sub.DatabasePrincipal.Role: return ObjType.Indexes.Role;
						case ObjType.Sub.DatabasePrincipal.ApplicationRole: return ObjType.Indexes.ApplicationRole;
						case ObjType.Sub.DatabasePrincipal.MappedLogin:
						case ObjType.Sub.DatabasePrincipal.WithoutLogin:
						case ObjType.Sub.DatabasePrincipal.MappedAsymmetricKey:
						case ObjType.Sub.DatabasePrincipal.MappedCertificate: return ObjType.Indexes.User;
						default:
							return ObjType.Indexes.DatabasePrincipal;
					}
				default:
					// Any other masked index was never registered for this class, so reaching here
					// means the caller passed a type from another class.
					throw new ApplicationException("Wrong logical branch.");
			}
		}

		/// <summary>
		/// Uses the dictionary indexer, so a class not registered in the static constructor throws
		/// KeyNotFoundException.
		/// </summary>
		public static ObjectClassDescriptor GetDescriptor(ObjectClasses objClass) => ms_dictionaryByClasses[objClass];

		public static ObjectClassDescriptor GetDescriptor(int typeIndex)
		{
			// Looking up by the masked index lets sub-kind variants of a registered type find its
			// descriptor, and an unknown type gives null.
			if(!ms_dictionaryByTypeIndexes.TryGetValue(typeIndex & TYPE_MASK, out var descriptor))
				return null;

			// A group descriptor accepts only its own exact index or an index listed in its group,
			// while a non-group descriptor accepts any variant with the same masked bits.
			if(descriptor.TypeInfo.Index != typeIndex && descriptor.TypeInfo.IsGroup && !descriptor.TypeInfo.Group.Contains(typeIndex))
				return null;

			return descriptor;
		}

		/// <summary>
		/// Shorthand for the common case of one type info with no resolver, fixing the tree level
		/// at database-object level; the next helper does the same at server-object level.
		/// </summary>
		private static void AddDatabaseObjectDescriptor(ObjectClasses objClass, TypeInfo info) => AddDescriptor(objClass
			, Levels.DatabaseObject // BeginTreeLevel
			, info);
			   
		private static void AddServerObjectDescriptor(ObjectClasses objClass, TypeInfo info) => AddDescriptor(objClass
			, Levels.ServerObject // BeginTreeLevel
			, info);

		private static void AddDescriptor(ObjectClasses objClass, byte beginTreeLevel, TypeInfo info) 
			=> AddDescriptor(objClass, beginTreeLevel, null, info);

		/// <summary>
		/// infos[0] becomes the descriptor's type info, and the later infos only add more type
		/// index keys.
		/// </summary>
		private static void AddDescriptor(ObjectClasses objClass, byte beginTreeLevel, Func<int,int> resolver, params TypeInfo[] infos)
		{
			if( infos.Length == 0)
				throw new ArgumentException("Must has one or more items");

			var descriptor = new ObjectClassDescriptor(objClass, beginTreeLevel, infos[0], resolver);
			// Dictionary.Add throws on a duplicate class, so each class can be registered only
			// once.
			ms_dictionaryByClasses.Add(descriptor.Class, descriptor);

			// Gathers this descriptor's keys without duplicates, so adding them below cannot
			// collide within one descriptor.
			var types = new List<int>();
			foreach(var info in infos)
			{
				if(info.IsGroup)
					foreach(var type in info.Group.Indexes)
					{
						var index = type & TYPE_MASK;
						if (!types.Contains(index)) 
							types.Add(index);
					}

				// The info's own index is added as stored, without masking, after its group member
				// indexes.
				if(!types.Contains(info.Index))
					types.Add(info.Index);
			}

			// Add throws ArgumentException if another class already took the same key, so a type
			// index belongs to at most one class.
			foreach(var type in types)
				ms_dictionaryByTypeIndexes.Add(type, descriptor);

		} 
	}

}
