/*
 * Adds LINQ sort helpers for property holders, ordering them either by Name or by each item's
 * integer OrderIndex property.
 */
namespace Quest.Schema.MSSQL.Interfaces
{
    public static class ObjPropertyExtensions
    {
        public static System.Collections.Generic.IEnumerable<T> OrderByName<T>(this System.Collections.Generic.IEnumerable<T> values)
            where T : Quest.Schema.Common.Interfaces.IPropertyHolder
        {
            return 
                System.Linq.Enumerable.OrderBy(values, (T value) => value.Name);
        }
        
        /// <summary>
        /// Uses the Value of each item's OrderIndex property as the sort key. Equal keys keep their
        /// input order because Enumerable.OrderBy is stable.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<T> OrderByOrderIndex<T>(this System.Collections.Generic.IEnumerable<T> values)
            where T : Quest.Schema.Common.Interfaces.IPropertyHolder
        {
            return 
                System.Linq.Enumerable.OrderBy(values, (T value) => value.Properties.GetProperty<int>(Quest.Schema.MSSQL.Interfaces.ObjProperty.Infos.OrderIndex).Value);
        }
    }
}
