/*
 * Maps each MSSQL custom name value to its display string from the custom names resources.
 */
using System;
using Quest.Schema.MSSQL.Interfaces.TreeView.Localization;
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.CustomNames 
{
	public sealed class CustomNameLocalizer : Localizer<CustomNamesMSSQL, string> 
	{
		public override string Localize(CustomNamesMSSQL value)
		{
			switch(value)
			{
				case CustomNamesMSSQL.DLLFile:
					return Resources.CustomNames.Names.DLLFile;

				case CustomNamesMSSQL.FullTextIndex:
					return Resources.CustomNames.Names.FullTextIndex;

				case CustomNamesMSSQL.HeapIndex:
					return Resources.CustomNames.Names.HeapIndex;

				case CustomNamesMSSQL.PartitionFunction_Parameter:
					return Resources.CustomNames.Names.PartitionFunction_Parameter;

				case CustomNamesMSSQL.ReturnValue:
					return Resources.CustomNames.Names.ReturnValue;

				case CustomNamesMSSQL.SystemNamed:
					return Resources.CustomNames.Names.SystemNamed;

				// Any enum value without a case here, including a cast integer outside the listed
				// members, throws instead of getting a fallback name.
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
