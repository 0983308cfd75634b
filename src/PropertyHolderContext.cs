using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.MSSQL.Interfaces.SystemTypes;
using Quest.Shared.MSSQL.Types;
using System;

namespace Quest.Schema.MSSQL.Interfaces
{
	public sealed class PropertyHolderContext : PropertyHolderContextBase
	{
		/// <summary>
		/// Fails immediately on a null divisor rather than later, when the system types are looked
		/// up.
		/// </summary>
		public PropertyHolderContext(TwoPartDivisor<IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> divisor) : base()
		{
			if(ReferenceEquals(divisor, null))
			{
				throw new ArgumentNullException("divisor");
			}
			// The type set is fixed once per context for the divisor's version and edition, so a
			// context cannot be reused for another server.
			m_systemTypes = Quest.Schema.MSSQL.Interfaces.SystemTypes.SystemTypes.GetHelper(divisor);
		}

		#region Fields

		/// <summary>
		/// Contains all MSSQL types for particular server version and edition.
		/// </summary>
		private readonly SystemTypeContentHelper<SystemTypeContent> m_systemTypes;
		#endregion

		#region Props

		/// <summary>
		/// Contains all MSSQL types for particular server version and edition.
		/// </summary>
		public SystemTypeContentHelper<SystemTypeContent> SystemTypes
		{
			get { return m_systemTypes; }
		}

		#endregion
	}
}
