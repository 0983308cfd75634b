/*
 * Holds the settings of an exec action: a target given either as a module name or as a variable
 * holding one, a return status parameter, a recompile flag and a list of parameters. The
 * ModuleName and ModuleNameVariable setters each clear the other field and reset Type, so Type
 * records which kind of target is set, or None. Parameters are read through a read-only view, and
 * edits go through GetParametersEdit over the same list. Serialize and Deserialize handle the
 * fields after the base class's, in one fixed order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Actions.Contents;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Actions.ActionContents
{
    [Serializable]
    public sealed class ExecActionContent : ActionContent
    {
        #region Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_returnStatusParameter;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_moduleNameVariable;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SearchLevels<string> m_moduleName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ExecActionTypes m_type;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ExecActionParameter> m_parameters;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool m_recompile;

        private static readonly Formatter<SearchLevels<string>> ms_slFormatter = Formatters.GetFormatter<SearchLevels<string>>();
        private static readonly Formatter<ExecActionTypes> ms_typeFormatter = Formatters.GetFormatter<ExecActionTypes>();
        private static readonly Formatter<List<ExecActionParameter>> ms_parametersFormatter = Formatters.GetFormatter<List<ExecActionParameter>>();
        private static readonly Formatter<string> ms_stringFormatter = Formatters.GetFormatter<string>();
        #endregion

        #region .Ctors
        public ExecActionContent() 
        {
            m_parameters = new List<ExecActionParameter>();
        }

        private ExecActionContent(ExecActionContent original)
            :
            base(original)
        {
            // The copy gets its own list, so adding or removing parameters in it leaves the
            // original alone, but the parameter items and the module name object are shared
            // references.
            m_parameters = new List<ExecActionParameter>(original.m_parameters);
            m_moduleName = original.m_moduleName;
            m_moduleNameVariable = original.m_moduleNameVariable;
            m_recompile = original.m_recompile;
            m_returnStatusParameter = original.m_returnStatusParameter;
            m_type = original.m_type;
        }
        #endregion
        #region Properties
        /// <summary>
        /// AsReadOnly wraps the live list rather than copying it, so later edits show through this
        /// view, while callers cannot add or remove items here.
        /// </summary>
        public IList<ExecActionParameter> Parameters
        {
            [DebuggerStepThrough]
            get { return m_parameters.AsReadOnly(); }
        }

        public string ReturnStatusParameter
        {
            [DebuggerStepThrough]
            get { return m_returnStatusParameter; }
            set { m_returnStatusParameter = value; }
        }

        public string ModuleNameVariable
        {
            [DebuggerStepThrough]
            get { return m_moduleNameVariable; }
            [DebuggerStepThrough]
            set
            {
                m_moduleNameVariable = value;
                m_moduleName = null;
                m_type = ExecActionTypes.ModuleNameVariable;
                // An empty string counts as unset, just like null: setting "" still clears
                // ModuleName and leaves Type at None.
                if (string.IsNullOrEmpty(m_moduleNameVariable))
                {
                    m_type = ExecActionTypes.None;
                }
            }
        }

        public SearchLevels<string> ModuleName
        {
            [DebuggerStepThrough]
            get { return m_moduleName; }
            [DebuggerStepThrough]
            set 
            {
                m_moduleName = value;
                m_moduleNameVariable = null;
                m_type = ExecActionTypes.Module;
                // Only null gives None here, unlike the variable setter, which also treats an
                // empty string as unset.
                if (object.ReferenceEquals(m_moduleName, null))
                {
                    m_type = ExecActionTypes.None;
                }
            }
        }

        public ExecActionTypes Type
        {
            [DebuggerStepThrough]
            get { return m_type; }
        }

        public bool Recompile
        {
            [DebuggerStepThrough]
            get { return m_recompile; }
            [DebuggerStepThrough]
            set { m_recompile = value; }
        }
        #endregion

        #region Methods
        public ExecActionParameterCollection GetParametersEdit()
        {
            // The collection is handed the internal list itself, not a copy.
            return new ExecActionParameterCollection(m_parameters);
        }

        public override ActionContent Copy()
        {
            return new ExecActionContent(this);
        }

        /// <summary>
        /// Linear scan with ordinal string equality in which the first match wins, so a duplicate
        /// name later in the list is never returned; a null name matches an item whose name is
        /// null.
        /// </summary>
        public bool TryGetParameter(string name, out ExecActionParameter parameter)
        {
            foreach (ExecActionParameter item in m_parameters)
            {
                if (item.Name == name)
                {
                    parameter = item;
                    return true;
                }
            }
            parameter = null;
            return false;
        }
        #endregion

        #region ISerialized Members
        public override void Serialize(System.IO.BinaryWriter writer)
        {
            // The base fields come first, and every field below must be written in the same order
            // Deserialize reads them, or the stream is misread from that point on.
            base.Serialize(writer);
            ms_slFormatter.SerializeTo(m_moduleName, writer);
            ms_stringFormatter.SerializeTo(m_moduleNameVariable, writer);
            ms_stringFormatter.SerializeTo(m_returnStatusParameter, writer);
            writer.Write(m_recompile);
            // Type is stored even though the setters derive it, and Deserialize assigns it
            // directly without the setters, so the stored value is taken as is.
            ms_typeFormatter.SerializeTo(m_type, writer);
            ms_parametersFormatter.SerializeTo(m_parameters, writer);
        }

        public override void Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);
            m_moduleName = ms_slFormatter.DeserializeFrom(reader);
            m_moduleNameVariable = ms_stringFormatter.DeserializeFrom(reader);
            m_returnStatusParameter = ms_stringFormatter.DeserializeFrom(reader);
            m_recompile = reader.ReadBoolean();
            m_type = ms_typeFormatter.DeserializeFrom(reader);
            // The list is replaced, so any read-only view taken from Parameters before this call
            // still wraps the old list.
            m_parameters = ms_parametersFormatter.DeserializeFrom(reader);
        }
        #endregion
    }
}
