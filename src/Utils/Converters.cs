/*
 * Converts SQL Server permission codes and language identifiers to and from the strings this code
 * stores. A server code such as "CRTB" goes through DatabasePermissionFromServerValue, whose
 * factory is GetDatabasePermission, and comes out as a PermissionTypes wrapped in a PropertyValue.
 * GetPermissionName then writes that enum as its decimal number, and GetPermissionByPermissionName
 * parses the number back. Language LCIDs take the same number-as-text round trip. No state is
 * shared beyond the static cache field.
 */
using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Schema.MSSQL.Interfaces.Utils.Languages;
using Quest.Shared.Memorizing;

namespace Quest.Schema.MSSQL.Interfaces.Utils
{
    public static class Converters
    {
        /// <summary>
        /// Built with GetDatabasePermission as its source function, so a code it does not recognise
        /// surfaces here as the ApplicationException thrown there.
        /// </summary>
        public static readonly ObjectCache<string, PropertyValue<PermissionTypes>> DatabasePermissionFromServerValue = new ObjectCache<string, PropertyValue<PermissionTypes>>(GetDatabasePermission);
        
        /// <summary>
        /// The stored name is the enum's numeric value, not its identifier: a member whose value is
        /// 3 becomes "3". GetPermissionByPermissionName reverses this.
        /// </summary>
        public static string GetPermissionName(PermissionTypes type)
        {
            return ((int) type).ToString();
        }

        /// <summary>
        /// Chains the cache lookup with GetPermissionName, turning a server code straight into the
        /// numeric string. For example, "SL" maps to PermissionTypes.SELECT, and the result is that
        /// member's number as text.
        /// </summary>
        public static string GetDatabasePermissionNameFromServerValue(string value)
        {
            PropertyValue<PermissionTypes> v = DatabasePermissionFromServerValue.GetValue(value);
            return GetPermissionName(v.Value);
        }
        /// <summary>
        /// Parses with short.Parse, so text that is not a number throws FormatException, and a
        /// value outside -32768..32767 throws OverflowException. The cast does not check that the
        /// number is a defined PermissionTypes member, so "9999" yields an undefined enum value
        /// without error.
        /// </summary>
        public static PermissionTypes GetPermissionByPermissionName(string value)
        {
            return (PermissionTypes)short.Parse(value);
        }

        /// <summary>
        /// Same scheme as GetPermissionName: the LCID is stored as its decimal integer text.
        /// </summary>
        public static string GetFullTextStopLanguageName(LanguageLCID lcid)
        {
            return ((int)lcid).ToString();
        }

        /// <summary>
        /// int.Parse throws on non-numeric or out-of-range text. As with permissions, the cast
        /// accepts numbers that are not defined LanguageLCID members.
        /// </summary>
        public static LanguageLCID GetFullTextStopLanguageLCID(string name)
        {
            return (LanguageLCID)int.Parse(name);
        }
        
        /// <summary>
        /// Maps a fixed set of server permission codes, each two or four letters long, to
        /// PermissionTypes. Any code not listed throws instead of returning a default value.
        /// </summary>
        private static PropertyValue<PermissionTypes> GetDatabasePermission(string value)
        {
            PermissionTypes result;

            // Only trailing whitespace is removed, so a space-padded "AL  " matches "AL". Leading
            // spaces are kept, and matching is case-sensitive, so " AL" and "al" both fall to the
            // default branch. A null value throws at TrimEnd before any case is tried.
            switch (value.TrimEnd())
            {
                // Each case assigns one enum member and breaks. The order of the cases does not
                // matter, because each label is a distinct exact string. Adding a new code needs a
                // new case here, plus a matching PermissionTypes member.
                case "AL":
                    result = PermissionTypes.ALTER;
                    break;
                case "ALAK":
                    result = PermissionTypes.ALTER_ANY_ASYMMETRIC_KEY;
                    break;
                case "ALAR":
                    result = PermissionTypes.ALTER_ANY_APPLICATION_ROLE;
                    break;
                case "ALAS":
                    result = PermissionTypes.ALTER_ANY_ASSEMBLY;
                    break;
                case "ALCF":
                    result = PermissionTypes.ALTER_ANY_CERTIFICATE;
                    break;
                case "ALDA":
                    result = PermissionTypes.ALTER_ANY_DATABASE_AUDIT;
                    break;
                case "ALDS":
                    result = PermissionTypes.ALTER_ANY_DATASPACE;
                    break;
                case "ALED":
                    result = PermissionTypes.ALTER_ANY_DATABASE_EVENT_NOTIFICATION;
                    break;
                case "ALFT":
                    result = PermissionTypes.ALTER_ANY_FULLTEXT_CATALOG;
                    break;
                case "ALMT":
                    result = PermissionTypes.ALTER_ANY_MESSAGE_TYPE;
                    break;
                case "ALRL":
                    result = PermissionTypes.ALTER_ANY_ROLE;
                    break;
                case "ALRT":
                    result = PermissionTypes.ALTER_ANY_ROUTE;
                    break;
                case "ALSB":
                    result = PermissionTypes.ALTER_ANY_REMOTE_SERVICE_BINDING;
                    break;
                case "ALSC":
                    result = PermissionTypes.ALTER_ANY_CONTRACT;
                    break;
                case "ALSK":
                    result = PermissionTypes.ALTER_ANY_SYMMETRIC_KEY;
                    break;
                case "ALSM":
                    result = PermissionTypes.ALTER_ANY_SCHEMA;
                    break;
                case "ALSV":
                    result = PermissionTypes.ALTER_ANY_SERVICE;
                    break;
                case "ALTG":
                    result = PermissionTypes.ALTER_ANY_DATABASE_DDL_TRIGGER;
                    break;
                case "ALUS":
                    result = PermissionTypes.ALTER_ANY_USER;
                    break;
                case "AUTH":
                    result = PermissionTypes.AUTHENTICATE;
                    break;
                case "BADB":
                    result = PermissionTypes.BACKUP_DATABASE;
                    break;
                case "BALO":
                    result = PermissionTypes.BACKUP_LOG;
                    break;
                case "CL":
                    result = PermissionTypes.CONTROL;
                    break;
                case "CO":
                    result = PermissionTypes.CONNECT;
                    break;
                case "CORP":
                    result = PermissionTypes.CONNECT_REPLICATION;
                    break;
                case "CP":
                    result = PermissionTypes.CHECKPOINT;
                    break;
                case "CRAG":
                    result = PermissionTypes.CREATE_AGGREGATE;
                    break;
                case "CRAK":
                    result = PermissionTypes.CREATE_ASYMMETRIC_KEY;
                    break;
                case "CRAS":
                    result = PermissionTypes.CREATE_ASSEMBLY;
                    break;
                case "CRCF":
                    result = PermissionTypes.CREATE_CERTIFICATE;
                    break;
                case "CRDB":
                    result = PermissionTypes.CREATE_DATABASE;
                    break;
                case "CRDF":
                    result = PermissionTypes.CREATE_DEFAULT;
                    break;
                case "CRED":
                    result = PermissionTypes.CREATE_DATABASE_DDL_EVENT_NOTIFICATION;
                    break;
                case "CRFN":
                    result = PermissionTypes.CREATE_FUNCTION;
                    break;
                case "CRFT":
                    result = PermissionTypes.CREATE_FULLTEXT_CATALOG;
                    break;
                case "CRMT":
                    result = PermissionTypes.CREATE_MESSAGE_TYPE;
                    break;
                case "CRPR":
                    result = PermissionTypes.CREATE_PROCEDURE;
                    break;
                case "CRQU":
                    result = PermissionTypes.CREATE_QUEUE;
                    break;
                case "CRRL":
                    result = PermissionTypes.CREATE_ROLE;
                    break;
                case "CRRT":
                    result = PermissionTypes.CREATE_ROUTE;
                    break;
                case "CRRU":
                    result = PermissionTypes.CREATE_RULE;
                    break;
                case "CRSB":
                    result = PermissionTypes.CREATE_REMOTE_SERVICE_BINDING;
                    break;
                case "CRSC":
                    result = PermissionTypes.CREATE_CONTRACT;
                    break;
                case "CRSK":
                    result = PermissionTypes.CREATE_SYMMETRIC_KEY;
                    break;
                case "CRSM":
                    result = PermissionTypes.CREATE_SCHEMA;
                    break;
                case "CRSN":
                    result = PermissionTypes.CREATE_SYNONYM;
                    break;
                case "CRSO":
                    result = PermissionTypes.CREATE_SEQUENCE;
                    break;
                case "CRSV":
                    result = PermissionTypes.CREATE_SERVICE;
                    break;
                case "CRTB":
                    result = PermissionTypes.CREATE_TABLE;
                    break;
                case "CRTY":
                    result = PermissionTypes.CREATE_TYPE;
                    break;
                case "CRVW":
                    result = PermissionTypes.CREATE_VIEW;
                    break;
                case "CRXS":
                    result = PermissionTypes.CREATE_XML_SCHEMA_COLLECTION;
                    break;
                case "DL":
                    result = PermissionTypes.DELETE;
                    break;
                case "EX":
                    result = PermissionTypes.EXECUTE;
                    break;
                case "IM":
                    result = PermissionTypes.IMPERSONATE;
                    break;
                case "IN":
                    result = PermissionTypes.INSERT;
                    break;
                case "RC":
                    result = PermissionTypes.RECEIVE;
                    break;
                case "RF":
                    result = PermissionTypes.REFERENCES;
                    break;
                case "SL":
                    result = PermissionTypes.SELECT;
                    break;
                case "SN":
                    result = PermissionTypes.SEND;
                    break;
                case "SPLN":
                    result = PermissionTypes.SHOWPLAN;
                    break;
                case "SUQN":
                    result = PermissionTypes.SUBSCRIBE_QUERY_NOTIFICATIONS;
                    break;
                case "TO":
                    result = PermissionTypes.TAKE_OWNERSHIP;
                    break;
                case "UP":
                    result = PermissionTypes.UPDATE;
                    break;
                case "VW":
                    result = PermissionTypes.VIEW_DEFINITION;
                    break;
                case "VWDS":
                    result = PermissionTypes.VIEW_DATABASE_STATE;
                    break;
                case "VWCT":
                    result = PermissionTypes.VIEW_CHANGE_TRACKING;
                    break;
                // The message reports the untrimmed input, so trailing padding from the server
                // stays visible in the error text.
                default:
                    throw new System.ApplicationException(string.Format("Not supported permission type '{0}' detected", value));
            }

            // Every successful case ends here, wrapping the chosen member for the cache to hand
            // back.
            return new PropertyValue<PermissionTypes>(result);
        }
    }
}
