/*
 * Gives the script name of a native type from its system type descriptor. The name is wrapped in
 * square brackets when the constructor's flag is set, so a script name x becomes [x].
 */
using System;
using Quest.Shared.MSSQL.Types;
using Quest.Shared.Localization;
using Quest.Schema.MSSQL.Interfaces.SystemTypes;

namespace Quest.Schema.MSSQL.Interfaces.Localization.NativeType {
	public sealed class NativeTypesNameLocalizer
		: CachedLocalizer<NativeTypes, String> {
		private readonly Boolean m_isBracket;

		public NativeTypesNameLocalizer(Boolean isBracket) {
			m_isBracket = isBracket;
		}

		/// <summary>
		/// The bracket choice is fixed for each instance, so bracketed and plain names need
		/// separate instances.
		/// </summary>
		protected override String GetLocalizedItem(NativeTypes value) {
			if (m_isBracket) {
				return String.Format("[{0}]", SystemTypes.SystemTypes.HigherHelper.GetDescriptor(value).ScriptName);
			}
			return SystemTypes.SystemTypes.HigherHelper.GetDescriptor(value).ScriptName;
		}
	}
}
