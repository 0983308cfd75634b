/*
 * Holds the parameters of an exec action in a list that may be absent: it starts from the list
 * given to the internal constructor, which may be null, and only creates a list when a parameter
 * is first added. Every read checks for the missing list, so Count gives 0 and enumeration yields
 * nothing, while the indexer throws ArgumentOutOfRangeException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Quest.Schema.MSSQL.Interfaces.Actions.ActionContents
{
    public sealed class ExecActionParameterCollection : IEnumerable<ExecActionParameter>
    {
        private List<ExecActionParameter> m_list;

        /// <summary>
        /// The caller's list is kept by reference, so parameters added later also show up in that
        /// list.
        /// </summary>
        internal ExecActionParameterCollection(List<ExecActionParameter> list)
        {
                        
            m_list = list;
        }

        public int Count
        {
            [DebuggerStepThrough]
            get
            { 
                return object.ReferenceEquals(m_list, null) ? 0 : m_list.Count;
            }
        }

        public ExecActionParameter this[int index] {
            [DebuggerStepThrough]
            get
            {
                if (object.ReferenceEquals(m_list, null))
                    throw new ArgumentOutOfRangeException("index");

                return m_list[index];
            }
        }

        /// <summary>
        /// Adds an input parameter, the same as passing output as false.
        /// </summary>
        public void AddParameter(string name, string value)
        {
            AddParameter(name, value, false);
        }

        public void AddParameter(string name, string value, bool output)
        {
            AddParameter(new ExecActionParameter(name, value, output));
        }

        /// <summary>
        /// Names are not checked for duplicates, and each call appends at the end, so index order
        /// is the order in which parameters were added.
        /// </summary>
        public void AddParameter(ExecActionParameter parameter)
        {
            if (object.ReferenceEquals(parameter, null))
                throw new ArgumentNullException("parameter");
                        
            List.Add(parameter);
        }

        /// <summary>
        /// Creates the backing list on the first write only; Count, the indexer and GetEnumerator
        /// read m_list directly, so reading never allocates a list.
        /// </summary>
        private List<ExecActionParameter> List
        {
            get
            {
                if (object.ReferenceEquals(m_list, null))
                    m_list = new List<ExecActionParameter>();

                return m_list;
            }
        }

        public IEnumerator<ExecActionParameter> GetEnumerator()
        {
            if (object.ReferenceEquals(m_list, null))
                return Enumerable.Empty<ExecActionParameter>().GetEnumerator();

            return m_list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
