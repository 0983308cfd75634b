/*
 * Fills a helper with the built-in type descriptors of one server version group. Each Fill method
 * first calls the one for the previous version, so later sets grow on top of earlier ones. Fill9
 * is Fill8 plus xml. Fill10 adds four date and time types and three CLR types. FillAzure10 and
 * Fill10R2 give exactly the Fill10 set. Every type added in one call chain is added once.
 */
using Quest.Shared.MSSQL.Types;

namespace Quest.Schema.MSSQL.Interfaces.SystemTypes
{
	/// <summary>
	/// The built-in types of each server version group, with the server's own ids: user_type_id,
	/// and system_type_id as the base type (240 for the CLR types).
	/// </summary>
	internal static class SystemTypeDeclarations
	{
		public static void Fill8(SystemTypeContentHelper<SystemTypeContent> helper)
		{
			Add(helper, NativeTypes.image);
			Add(helper, NativeTypes.text);
			Add(helper, NativeTypes.uniqueidentifier);
			Add(helper, NativeTypes.tinyint);
			Add(helper, NativeTypes.smallint);
			Add(helper, NativeTypes.@int);
			Add(helper, NativeTypes.smalldatetime);
			Add(helper, NativeTypes.real);
			Add(helper, NativeTypes.money);
			Add(helper, NativeTypes.datetime);
			Add(helper, NativeTypes.@float);
			Add(helper, NativeTypes.sql_variant);
			Add(helper, NativeTypes.ntext);
			Add(helper, NativeTypes.bit);
			// The name is given explicitly because the enum member's own name would give
			// "decimalnotation".
			Add(helper, NativeTypes.decimalnotation, "decimal");
			Add(helper, NativeTypes.numeric);
			Add(helper, NativeTypes.smallmoney);
			Add(helper, NativeTypes.bigint);
			Add(helper, NativeTypes.varbinary);
			Add(helper, NativeTypes.varchar);
			Add(helper, NativeTypes.binary);
			Add(helper, NativeTypes.@char);
			Add(helper, NativeTypes.timestamp);
			Add(helper, NativeTypes.nvarchar);
			Add(helper, NativeTypes.nchar);
			// Only sysname is built directly. Its name is its own, its base id is nvarchar's
			// value, and its last flag is true, while Add and AddClr always pass false.
			helper.Add(new SystemTypeDescriptor(NativeTypes.sysname, "sysname", (int)NativeTypes.nvarchar, true));
		}

		public static void Fill9(SystemTypeContentHelper<SystemTypeContent> helper)
		{
			Fill8(helper);
			Add(helper, NativeTypes.xml);
		}

		public static void Fill10(SystemTypeContentHelper<SystemTypeContent> helper)
		{
			Fill9(helper);
			Add(helper, NativeTypes.date);
			Add(helper, NativeTypes.time);
			Add(helper, NativeTypes.datetime2);
			Add(helper, NativeTypes.datetimeoffset);
			AddClr(helper, NativeTypes.hierarchyid);
			AddClr(helper, NativeTypes.geometry);
			AddClr(helper, NativeTypes.geography);
		}

		public static void FillAzure10(SystemTypeContentHelper<SystemTypeContent> helper)
		{
			Fill10(helper);
		}

		public static void Fill10R2(SystemTypeContentHelper<SystemTypeContent> helper)
		{
			Fill10(helper);
		}

		private static void Add(SystemTypeContentHelper<SystemTypeContent> helper, NativeTypes type, string name = null)
		{
			// With no name given, the enum member's name is used. For example, NativeTypes.@int
			// gives "int", because the @ is not part of the name. The member's numeric value
			// serves as both the type id and the base id.
			helper.Add(new SystemTypeDescriptor(type, name ?? type.ToString(), (int)type, false));
		}

		private static void AddClr(SystemTypeContentHelper<SystemTypeContent> helper, NativeTypes type)
		{
			// Unlike Add, the base id is the fixed 240 rather than the type's own value.
			helper.Add(new SystemTypeDescriptor(type, type.ToString(), 240, false));
		}
	}
}
