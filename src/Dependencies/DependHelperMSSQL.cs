namespace Quest.Schema.MSSQL.Interfaces.Dependencies
{
    public abstract class DependHelperMSSQL : Common.Interfaces.Dependencies.DependHelper
    {

        protected DependHelperMSSQL()
        {
        }
        /// <summary>
        /// Flag value 0x400; AllValues also lists it.
        /// </summary>
        public const uint Schemabinding = 0x400;


        public static readonly uint[] AllValues = new uint[] { 3, 5, 2048, Schemabinding, 0x200, 8, 0x20, 0x10 };
    }
}
