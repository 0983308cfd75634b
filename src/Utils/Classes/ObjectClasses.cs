namespace Quest.Schema.MSSQL.Interfaces.Utils.Classes
{
	/// <summary>
	/// SQL Server's securable and extended property classes, with the server's own class codes.
	/// OBJECT and OBJECT_OR_COLUMN are one class.
	/// </summary>
	public enum ObjectClasses : byte
	{
		DATABASE = 0,
		OBJECT_OR_COLUMN = 1,
		OBJECT = OBJECT_OR_COLUMN,
		PARAMETER = 2,
		SCHEMA = 3,
		DATABASE_PRINCIPAL = 4,
		ASSEMBLY = 5,
		TYPE = 6,
		INDEX = 7,
		XML_SCHEMA_COLLECTION = 10,
		MESSAGE_TYPE = 15,
		CONTRACT = 16,
		SERVICE = 17,
		REMOTE_SERVICE_BINDING = 18,
		ROUTE = 19,
		DATASPACE = 20,
		PARTITION_FUNCTION = 21,
		DATABASE_FILE = 22,
		FULLTEXT_CATALOG = 23,
		SYMMETRIC_KEY = 24,
		CERTIFICATE = 25,
		ASYMMETRIC_KEY = 26,
		PLAN_GUIDE = 27,
		FULLTEXT_STOPLIST = 29,
		SERVER = 100,
		SERVER_PRINCIPAL = 101,
		ENDPOINT = 105
	}
}
