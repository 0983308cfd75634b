/*
 * Adds an extension test that reports whether a dependency's raw flags contain every bit of the
 * Schemabinding flag.
 */
using Quest.Schema.Common.Interfaces.Dependencies;

namespace Quest.Schema.MSSQL.Interfaces.Dependencies
{
    public static class DependExtensionsMSSQL
    {
        public static bool IsSchemabinding(this DependType depend)
        {
            return (depend.Raw & DependHelperMSSQL.Schemabinding) == DependHelperMSSQL.Schemabinding;
        }
    }
}
