using System;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Types;

namespace Quest.Schema.MSSQL.Interfaces.Utils.Classes
{
	/// <summary>
	/// Represents database object class descriptor.
	/// </summary>
	public sealed class ObjectClassDescriptor
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly ObjectClasses m_class;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly TypeInfo m_typeInfo;
		private readonly Func<int, int> m_typeResolver;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly byte m_beginTreeLevel;
		#region C-tor(s)

		/// <summary>
		/// Intializes a new instance of <c>ObjectClassDescriptor</c> class.
		/// </summary>
		/// <param name="objClass">Type of the database object represented by this instance.</param>
		/// <param name="beginTreeLevel">Level in the tree view where type section start.</param>
		/// <param name="typeInfo">Informations about dependent type.</param>
		/// <param name="typeResolver">Callback needed to resolve type index by database object type.</param>
		internal ObjectClassDescriptor(ObjectClasses objClass, byte beginTreeLevel, TypeInfo typeInfo, Func<int, int> typeResolver)
		{
			// TypeInfo is required because TypeIndex and the default resolver both read it; a null
			// would only fail later on first access.
			if (Object.ReferenceEquals(typeInfo, null))
				throw new ArgumentNullException("typeInfo");

			m_class = objClass;
			m_beginTreeLevel = beginTreeLevel;
			m_typeInfo = typeInfo;
			// Without a resolver every dependent type resolves to this class's own TypeIndex, so
			// callers may pass null when nothing depends on another type.
			m_typeResolver = typeResolver ?? new Func<int, int>(DefaultResolver);
		}
		#endregion
		#region Attributes

		/// <summary>
		/// Gets level in the tree view where type section start.
		/// </summary>
		public byte BeginTreeLevel
		{
			[DebuggerStepThrough]
			get { return this.m_beginTreeLevel; }
		}

		/// <summary>
		/// Gets type of the database object represented by this instance.
		/// </summary>
		public ObjectClasses Class
		{
			[DebuggerStepThrough]
			get { return this.m_class; }
		}

		/// <summary>
		/// Gets informations about dependent type.
		/// </summary>
		public TypeInfo TypeInfo
		{
			[DebuggerStepThrough]
			get { return this.m_typeInfo; }
		}
		/// <summary>
		/// Gets index of proccessed object type.
		/// </summary>
		public int TypeIndex
		{
			[DebuggerStepThrough]
			get { return this.TypeInfo.Index; }
		}
		#endregion
		#region Method(s)

		/// <summary>
		/// Gets type index of dependent object or dependent scope.
		/// </summary>
		/// <param name="type">Either object type or scope type.</param>
		/// <returns>Index of dependent type.</returns>
		public int ResolveTypeIndex(int type)
		{
			return this.m_typeResolver(type);
		}
		/// <inheritdoc />
		public override string ToString()
		{
			return m_class.ToString();
		}
		#endregion
		#region Helper(s)

		/// <summary>
		/// Ignores its argument and always returns TypeIndex, so every type passed to
		/// ResolveTypeIndex maps to the same index.
		/// </summary>
		private int DefaultResolver(int typeIndex)
		{
			return this.TypeIndex;
		}
		#endregion
	}
}
