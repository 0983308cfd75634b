/*
 * Wraps a session-option action content and exposes its value and option list as read-only
 * properties. The constructor rejects null, so neither getter can dereference a null field.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Actions;
using Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption;
using Quest.Schema.Common.Interfaces.Tree;
using Quest.Shared.Decorators;
using Quest.Shared.Decorators.Values;
using Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption.Options;

namespace Quest.Schema.MSSQL.Interfaces.Actions.Overview
{
	/// <summary>
	/// Binary serialization of this class also serializes m_content, so the wrapped content must be
	/// serializable too.
	/// </summary>
	[Serializable]
	public sealed class SetSessionOptionActionOverviewContent : ActionOverviewContent
	{
		public SetSessionOptionActionOverviewContent(SetSessionOptionActionContent content)
		{
			if (ReferenceEquals(content, null))
				throw new ArgumentNullException("content");

			m_content = content;
		}

		public IValue Value
		{
			[DebuggerStepThrough]
			get { return m_content.Value; }
		}

		public IList<SessionOptionInfo> Options
		{
			[DebuggerStepThrough]
			get { return m_content.Options; }
		}

		readonly SetSessionOptionActionContent m_content;
	}
}
