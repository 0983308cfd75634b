/*
 * Serializable, read-only record of an exec action's parameters, return status parameter name and
 * recompile flag, each fixed in the constructor and exposed through getters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces.Actions;
using Quest.Schema.MSSQL.Interfaces.Actions.ActionContents;
using Quest.Shared.Collections;

namespace Quest.Schema.MSSQL.Interfaces.Actions.Overview
{
    [Serializable]
    public sealed class ExecActionOverviewContent : ActionOverviewContent
    {
        /// <summary>
        /// A null or empty parameter list is not stored, so m_parameters is either null or holds at
        /// least one item; a non-empty list is kept by reference, not copied.
        /// </summary>
        public ExecActionOverviewContent(IList<ExecActionParameter> parameters, string returnStatusParameter, bool recompile)
        {
            if (!object.ReferenceEquals(parameters, null) && parameters.Count != 0)
                m_parameters = parameters;
            m_returnStatusParameter = returnStatusParameter;
            m_recompile = recompile;
        }

        public string ReturnStatusParameter
        {
            [DebuggerStepThrough]
            get { return m_returnStatusParameter; }
        }

        public bool Recompile {

            [DebuggerStepThrough]
            get { return m_recompile; }
        }

        public IList<ExecActionParameter> Parameters
        {
            [DebuggerStepThrough]
            get
            {
                // When nothing was stored, NullList<ExecActionParameter>.Instance is returned, so
                // callers get a list object rather than null.
                return m_parameters ?? NullList<ExecActionParameter>.Instance;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IList<ExecActionParameter> m_parameters;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string m_returnStatusParameter;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly bool m_recompile;
    }
}
