/*
 * Holds the principal of an alter-authorization DDL action as a SearchLevels<string> path, on top
 * of the state kept by DDLActionContent, and carries it through copying and binary serialization.
 * Copy builds the new instance through the private constructor, and Serialize and Deserialize add
 * the principal to the base stream.
 */
using System;
using System.Diagnostics;
using System.IO;
using Quest.Schema.Common.Interfaces.Actions.Contents;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.MSSQL.Interfaces.Utils.Classes;


namespace Quest.Schema.MSSQL.Interfaces.Actions.AlterAuthorization
{
	[Serializable]
	public sealed class AlterAuthorizationActionContent : DDLActionContent
	{
		// fields

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private SearchLevels<string> m_principal;

		// properties
		public SearchLevels<string> Principal
		{
			[DebuggerStepThrough]
			get { return m_principal; }
			[DebuggerStepThrough]
			internal set { m_principal = value; }
		}

		// read-only properties
		public ObjectClasses Class
		{
			get	{
				// Computed on every read from the type index of the last level of Obj, so it
				// follows Obj rather than any stored field.
				return ObjectClassHelper.GetDescriptor( Obj.LastLevelTypeIndex ).Class;
			}
		}

		// ctor [empty]
		public AlterAuthorizationActionContent()
		{}
		private AlterAuthorizationActionContent( AlterAuthorizationActionContent original )
			: base( original )
		{
			m_principal = original.m_principal;
		}

		// ICopiable Members
		public override ActionContent Copy()
		{
			return new AlterAuthorizationActionContent( this );
		}

		// ISerializable Members
		public override void Serialize( BinaryWriter writer )
		{
			base.Serialize( writer );
			// The principal is written after the base fields, and Deserialize reads it in the same
			// order, so both methods must change together.
			SearchLevelsFormatter.SerializeTo( m_principal, writer );
		}
		public override void Deserialize( BinaryReader reader )
		{
			base.Deserialize( reader );
			m_principal = SearchLevelsFormatter.DeserializeFrom( reader );
		}
	}
}
