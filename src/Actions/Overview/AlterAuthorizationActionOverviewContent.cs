/*
 * Exposes an authorization-change action's object class, principal and object as read-only
 * properties; each getter forwards to the wrapped content given to the constructor, so the values
 * come from that instance on every read.
 */
using System.Diagnostics;
using Quest.Schema.Common.Interfaces.Actions;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.MSSQL.Interfaces.Utils.Classes;
using Quest.Schema.MSSQL.Interfaces.Actions.AlterAuthorization;

namespace Quest.Schema.MSSQL.Interfaces.Actions.Overview
{
	public sealed class AlterAuthorizationActionOverviewContent : ActionOverviewContent
	{
		public AlterAuthorizationActionOverviewContent(AlterAuthorizationActionContent content)
		{
			// The reference is stored as given; no null check is made here.
			m_content = content;
		}

		public ObjectClasses Class
		{
			[DebuggerStepThrough]
			get { return m_content.Class; }
		}

		public SearchLevels<string> Principal
		{
			[DebuggerStepThrough]
			get { return m_content.Principal; }
		}

		public SearchLevels<string> Obj
		{
			[DebuggerStepThrough]
			get { return m_content.Obj; }
		}

		readonly AlterAuthorizationActionContent m_content;
	}
}
