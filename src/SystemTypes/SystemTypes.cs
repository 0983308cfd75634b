/*
 * Keeps one system-type table per server version family and picks the right one for a given
 * server. Each ThreadSafeObjectHolder gets a factory that builds a SystemTypeContentHelper around
 * GenerateContent and fills it through a SystemTypeDeclarations method. ms_descriptors maps
 * version and edition conditions to those holders. GetHelper resolves a divisor to the first
 * matching holder and reads its Value, while HigherHelper goes straight to the 10R2 set.
 * SystemTypeContent is the per-type entry, and its type index, search path and sub-type all come
 * from a SystemTypeDescriptor.
 */
using System;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Declarations.Base;
using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;
using Quest.Schema.Common.Interfaces.SystemTypes;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Shared.Memorizing;
using Quest.Shared.MSSQL.Types;

namespace Quest.Schema.MSSQL.Interfaces.SystemTypes
{
	public static class SystemTypes
	{
		private static readonly ThreadSafeObjectHolder <SystemTypeContentHelper<SystemTypeContent>> ms_descriptors8 =
			new ThreadSafeObjectHolder<SystemTypeContentHelper<SystemTypeContent>>(
				() =>
				{
					// GenerateContent is passed in so the helper can turn each descriptor that
					// Fill8 declares into a SystemTypeContent.
					var helper = new SystemTypeContentHelper<SystemTypeContent>(GenerateContent);
					SystemTypeDeclarations.Fill8(helper);
					return helper;
				}
			);

		private static readonly ThreadSafeObjectHolder <SystemTypeContentHelper<SystemTypeContent>> ms_descriptors9 =
			new ThreadSafeObjectHolder<SystemTypeContentHelper<SystemTypeContent>>(
				() =>
				{
					var helper = new SystemTypeContentHelper<SystemTypeContent>(GenerateContent);
					SystemTypeDeclarations.Fill9(helper);
					return helper;
				}
			);

		private static readonly ThreadSafeObjectHolder <SystemTypeContentHelper<SystemTypeContent>> ms_descriptors10 =
			new ThreadSafeObjectHolder<SystemTypeContentHelper<SystemTypeContent>>(
				() =>
				{
					var helper = new SystemTypeContentHelper<SystemTypeContent>(GenerateContent);
					SystemTypeDeclarations.Fill10(helper);
					return helper;
				}
			);

		private static readonly ThreadSafeObjectHolder <SystemTypeContentHelper<SystemTypeContent>>
			ms_descriptorsAzure =
				new ThreadSafeObjectHolder<SystemTypeContentHelper<SystemTypeContent>>(
					() =>
					{
						var helper = new SystemTypeContentHelper<SystemTypeContent>(GenerateContent);
						SystemTypeDeclarations.FillAzure10(helper);
						return helper;
					}
				);

		private static readonly ThreadSafeObjectHolder <SystemTypeContentHelper<SystemTypeContent>>
			ms_descriptors10R2 =
				new ThreadSafeObjectHolder<SystemTypeContentHelper<SystemTypeContent>>(
					() =>
					{
						var helper = new SystemTypeContentHelper<SystemTypeContent>(GenerateContent);
						SystemTypeDeclarations.Fill10R2(helper);
						return helper;
					}
				);

		private static readonly ThreadSafeObjectHolder <CommonContentCollection <
			TwoPartDivisor <IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>,
			ThreadSafeObjectHolder <SystemTypeContentHelper<SystemTypeContent>>>>
			ms_descriptors =
				new ThreadSafeObjectHolder <CommonContentCollection <
					TwoPartDivisor <IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>,
					ThreadSafeObjectHolder <SystemTypeContentHelper<SystemTypeContent>>>>(
					() =>
					{
						// The map stores the holders rather than their Values, so building it
						// reads none of the five tables. Only the holder that GetHelper chooses
						// has its Value read.
						var result = new CommonContentCollection <
							TwoPartDivisor <IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>>,
							ThreadSafeObjectHolder <SystemTypeContentHelper<SystemTypeContent>>>(
							Divisors.Divisors.Conditions.All.More8, true);
						result.Add(Divisors.Divisors.Conditions.ExceptAzure.Only8, ms_descriptors8);
						result.Add(Divisors.Divisors.Conditions.ExceptAzure.Only9, ms_descriptors9);
						result.Add(Divisors.Divisors.Conditions.ExceptAzure.Only10, ms_descriptors10);
						// Azure servers from 10 on share the single FillAzure10 set, which is kept
						// apart from the ExceptAzure entries.
						result.Add(Divisors.Divisors.Conditions.AllAzure.More10, ms_descriptorsAzure);
						result.Add(Divisors.Divisors.Conditions.ExceptAzure.More10R2, ms_descriptors10R2);
						return result;
					});

		private static SystemTypeContent GenerateContent(SystemTypeDescriptor value)
		{
			return new SystemTypeContent(value);
		}

		/// <summary>
		/// Returns the set filled by Fill10R2 without any divisor lookup.
		/// </summary>
		public static SystemTypeContentHelper<SystemTypeContent> HigherHelper
		{ [DebuggerStepThrough] get { return ms_descriptors10R2.Value; } }

		public static SystemTypeContentHelper<SystemTypeContent> GetHelper(
			TwoPartDivisor <IntervalDivisor<Version>, ArrayDivisor<ServerEngineEditions>> divisor)
		{
			// GetFirstConcreteForDivisor returns a holder, and reading Value on it yields that
			// version's helper.
			return ms_descriptors.Value.GetFirstConcreteForDivisor(divisor).Value;
		}
	}

	public sealed class SystemTypeContent : SystemTypeContentBase
	{
		private readonly PropertyValue <int> m_subType;

		/// <summary>
		/// Builds the search path: under DatabaseObject, an owner level named sys, then the type's
		/// ScriptName at the index computed by GetTypeIndex.
		/// </summary>
		private static SearchLevels <string> GenerateSearchLevelsString(SystemTypeDescriptor descriptor)
		{
			return new SearchLevels <string>(
				Levels.DatabaseObject,
				new SearchLevel <string>("sys", ObjType.Indexes.Owner),
				new SearchLevel <string>(descriptor.ScriptName, GetTypeIndex(descriptor))
				);
		}

		/// <summary>
		/// Combines ObjType flags with OR: the Type index and the System flag, then Derived or
		/// Native depending on IsDerived, then CLR when BaseType is 240 or SQL otherwise. The same
		/// value feeds the base constructor, the last search level and, through the Sub mask,
		/// SubType.
		/// </summary>
		private static int GetTypeIndex(SystemTypeDescriptor descriptor)
		{
			int result = ObjType.Indexes.Type | ObjType.Define.System;
			result |= descriptor.IsDerived ? ObjType.Sub.Type.Derived : ObjType.Sub.Type.Native;
			result |= (int) descriptor.BaseType == 240 ? ObjType.Lang.CLR : ObjType.Lang.SQL;
			return result;
		}

		internal SystemTypeContent(SystemTypeDescriptor descriptor)
			: base(GetTypeIndex(descriptor), GenerateSearchLevelsString(descriptor), (int) descriptor.Id)
		{
			if (ReferenceEquals(descriptor, null))
			{
				throw new ArgumentNullException("descriptor");
			}
			// Keeps only the bits of TypeIndex under ObjType.Sub.Mask, which is where GetTypeIndex
			// placed the Derived or Native flag.
			m_subType = new PropertyValue <int>(TypeIndex & ObjType.Sub.Mask);
		}


		public PropertyValue <int> SubType { [DebuggerStepThrough] get { return m_subType; } }

		public override string ToString()
		{
			return string.Format("Content for {0}", SearchLevelsString);
		}
	}
}
