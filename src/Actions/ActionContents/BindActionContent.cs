/*
 * Holds the data of a bind action: the object being bound, the object it is bound to, the kind of
 * binding and a future-only flag, all settable through properties. Copy goes through a private
 * constructor that passes the original to the base class and then copies each field, so both
 * copies share the same search-level objects. Serialize writes the base data first, then both
 * paths, the bind kind and the flag. Deserialize reads them back in exactly that order, so any new
 * field must be added at the same position in both methods.
 */
using System;
using System.IO;
using System.Diagnostics;
using Quest.Shared.MSSQL;
using Quest.Shared.Serialization;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.Common.Interfaces.Actions.Contents;

namespace Quest.Schema.MSSQL.Interfaces.Actions.ActionContents {
	[Serializable]
	public sealed class BindActionContent : ActionContent {
		/// <summary>
		/// The formatters are static and shared by every instance.
		/// </summary>
		private static readonly Formatter<SearchLevels<string>> ms_slFormatter =
			Formatters.GetFormatter<SearchLevels<string>>();

		private static readonly Formatter<BindTypes> ms_typeFormatter =
			Formatters.GetFormatter<BindTypes>();

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SearchLevels<string> m_object;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SearchLevels<string> m_bindObject;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BindTypes m_bindType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Boolean m_futureOnly;

		/// <summary>
		/// The future-only flag keeps its default of false, so a new instance is a plain bind with
		/// no objects set.
		/// </summary>
		public BindActionContent() {
			m_object = null;
			m_bindObject = null;
			m_bindType = BindTypes.Bind;
		}

		private BindActionContent(BindActionContent original) : base(original) {
			m_object = original.m_object;
			m_bindObject = original.m_bindObject;
			m_bindType = original.m_bindType;
			m_futureOnly = original.m_futureOnly;
		}

		#region Properties
		public SearchLevels<string> Object {
			[DebuggerStepThrough]
			get { return m_object; }
			[DebuggerStepThrough]
			set { m_object = value; }
		}
		public SearchLevels<string> BindObject {
			[DebuggerStepThrough]
			get { return m_bindObject; }
			[DebuggerStepThrough]
			set { m_bindObject = value; }
		}
		public BindTypes BindType {
			[DebuggerStepThrough]
			get { return m_bindType; }
			[DebuggerStepThrough]
			set { m_bindType = value; }
		}

		public Boolean FutureOnly {
			[DebuggerStepThrough]
			get { return m_futureOnly; }
			[DebuggerStepThrough]
			set { m_futureOnly = value; }
		}
		#endregion

		public override ActionContent Copy() {
			return new BindActionContent(this);
		}

		/// <summary>
		/// The order of writes here is the stream format and must match Deserialize step for step.
		/// A mismatch shifts every later read.
		/// </summary>
		public override void Serialize(BinaryWriter writer) {
			base.Serialize(writer);
			ms_slFormatter.SerializeTo(m_object, writer);
			ms_slFormatter.SerializeTo(m_bindObject, writer);
			ms_typeFormatter.SerializeTo(m_bindType, writer);
			writer.Write(m_futureOnly);
		}

		public override void Deserialize(BinaryReader reader) {
			base.Deserialize(reader);
			m_object = ms_slFormatter.DeserializeFrom(reader);
			m_bindObject = ms_slFormatter.DeserializeFrom(reader);
			m_bindType = ms_typeFormatter.DeserializeFrom(reader);
			m_futureOnly = reader.ReadBoolean();
		}
	}
}
