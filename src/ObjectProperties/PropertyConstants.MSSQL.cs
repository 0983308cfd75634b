/*
 * Holds fixed property values: a MAX length of -1, text-in-row off and on limits, the primary
 * filegroup's id and name, and an empty assembly-file tree name.
 */
using System;

namespace Quest.Schema.MSSQL.Interfaces.ObjectProperties
{
    public static class PropertyConstants
    {
        public const Int16 Length_MAX = -1;

        public const Int32 TextInRowLimit_OFF = 0;

        public const Int32 TextInRowLimit_ON = 256;

        public const Int32 PrimaryFilegroupId = 1;

        public const System.String PrimaryFilegroupName = "PRIMARY";

        public static readonly System.String AssemblyFileDLL_TreeName = System.String.Empty;
    }
}
