/*
 * Turns tree group indexes into display names read from the ObjTreeGroups dictionary; GroupInfo
 * values go through their Index, and the sequence overloads yield names in input order.
 */
using System;
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Tree.Groups;
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.TreeGroups;
public class GroupInfoNameLocalizer : Localizer<short, string>, ILocalizer<GroupInfo, string>
{
	public override string Localize(short value) => ObjTreeGroups.Dictionary[value].Name;
	string ILocalizer<GroupInfo, string>.Localize(GroupInfo value) => Localize(value.Index);

	/// <summary>
	/// Iterator methods defer the work, so each lookup runs only as the caller enumerates the
	/// result.
	/// </summary>
	public IEnumerable<string> Localize(params GroupInfo[] values)
	{
		foreach(var info in values)
			yield return Localize(info.Index);
	}
	public IEnumerable<string> Localize(IEnumerable<GroupInfo> values)
	{
		foreach(var info in values)
			yield return Localize(info.Index);
	}

}
