/*
 * Holds the MSSQL tree-view filters as one shared instance: Fill runs the base filling first, then
 * stores two extra filter infos from GetInfo, which the read-only properties return.
 */
using System.Collections.Generic;

using Quest.Schema.Common.Interfaces.Viewer.Template.Editor;
using Quest.Schema.Common.Interfaces.Viewer.Template.Filters;

namespace Quest.Schema.MSSQL.Interfaces.TreeView
{
    public sealed class TreeViewFiltersMSSQL : TreeViewFilters
    {
        public static readonly TreeViewFiltersMSSQL Instance = new TreeViewFiltersMSSQL();

        #region fields

        private TreeViewFilterInfo<int> m_defineFilter;
        private TreeViewFilterInfo<string> m_schemasFilter;

        #endregion

        #region properties

        public TreeViewFilterInfo<int> DefineFilter
        {
            get { return m_defineFilter; }
        }
        public TreeViewFilterInfo<string> SchemasFilter
        {
            get { return m_schemasFilter; }
        }

        #endregion

        protected override void Fill()
        {
            base.Fill();

            // Each factory lambda ignores its set argument and builds a fresh list: the int filter
            // starts with both flag constants, the string filter starts empty.
            m_defineFilter = GetInfo<int>(101, "DefineFilter", set => new List<int>
                        {
                            IS_SYSTHREAD_FILTERFLAG, 
                            IS_MSHIPPED_FILTERFLAG
                        });
            m_schemasFilter = GetInfo<string>(102, "SchemasFilter", set => new List<string>());
        }

        private TreeViewFiltersMSSQL()
        {
        }

        /// <summary>
        /// Constants are compile-time values, so declaring them below Instance does not change the
        /// list Fill builds.
        /// </summary>
        private const int IS_SYSTHREAD_FILTERFLAG =  0x00000100;
		private const int IS_MSHIPPED_FILTERFLAG =   0x00000200;
    }
}
