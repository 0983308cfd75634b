namespace Quest.Schema.MSSQL.Interfaces.Dependencies
{
    public abstract class DependHelperMSSQL : Common.Interfaces.Dependencies.DependHelper
    {

        protected DependHelperMSSQL()
        {
        }
        /// <summary>
        /// Flag value 0x400, which AllValues also lists, so the two must change together.
        /// </summary>
        public const uint Schemabinding = 0x400;


        public static readonly uint[] AllValues = new uint[] { 3, 5, 2048, 0x400, 0x200, 8, 0x20, 0x10 };
    }
}
