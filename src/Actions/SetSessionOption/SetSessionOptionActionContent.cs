/*
 * Records which session options an executed command changed and the single value assigned to them,
 * keeping all options and the value of one matching value type. AddOption and SetValue enforce
 * that type rule against the first stored option. Options are persisted as their Index numbers
 * rather than as objects: the serialization callbacks turn the list into indices and back through
 * SessionOptions.Dictionary. The BinaryWriter/BinaryReader path reuses those same callbacks, then
 * lets the first option encode the value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using Quest.Schema.Common.Interfaces.Actions.Contents;
using Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption.Options;
using Quest.Shared.Serialization;
using Quest.Shared.Decorators.Values;
using Quest.Shared.Utils;

namespace Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption
{
	/// <summary>
	/// Represents action content for actions which modify session option(s).
	/// </summary>
	[Serializable]
	public sealed class SetSessionOptionActionContent : ActionContent
	{
		/// <summary>
		/// Shared by all instances to write and read the list of option indices.
		/// </summary>
		private static readonly Formatter<List<int>> ms_listFormatter = Formatters.GetFormatter<List<int>>();

		private IValue m_value;
		[NonSerialized]
		private List<SessionOptionInfo> m_options;
		/// <summary>
		/// Holds option indices only during serialization; it is null at other times, being set by
		/// OnSerializing or Deserialize and cleared right after use.
		/// </summary>
		private List<int> m_optionsSerialized;
		/// <summary>
		/// Intializes a new instance of <c>SetSessionOptionActionContent</c> class.
		/// </summary>
		public SetSessionOptionActionContent()
		{
			this.m_options = new List<SessionOptionInfo>(1);
		}
		private SetSessionOptionActionContent(SetSessionOptionActionContent original)
			: base(original)
		{
			// A new list is made so that adding options to the copy leaves the original's list
			// unchanged, while the option objects and the value are shared by reference.
			this.m_options = new List<SessionOptionInfo>(original.m_options);
			this.m_value = original.m_value;
		}

		/// <summary>
		/// Value assigned for altered session option.
		/// </summary>
		public IValue Value
		{
			[DebuggerStepThrough]
			get { return this.m_value; }
		}
		/// <summary>
		/// Altered session option(s).
		/// </summary>
		public IList<SessionOptionInfo> Options
		{
			[DebuggerStepThrough]
			get { return this.m_options; }
		}

		/// <summary>
		/// <c>true</c> when previous value was set to new session option(s); <c>false</c> otherwise.
		/// </summary>
		public bool HasValue
		{
			[DebuggerStepThrough]
			get { return !Object.ReferenceEquals(this.m_value, null); }
		}
		/// <summary>
		/// Gets whether session option(s) has been altered.
		/// </summary>
		public bool HasOptions
		{
			[DebuggerStepThrough]
			get { return this.m_options.Count != 0; }
		}

		#region ActionContent Members
		/// <inheritdoc />
		public override ActionContent Copy()
		{
			return new SetSessionOptionActionContent(this);
		}
		/// <inheritdoc />
		public override string GetDiagnosticString()
		{
			string options = StringHelper.CombineWithDelimiter(",", this.Options);
			// A missing value prints as <NULL>, so with no value the string ends in Value:<NULL>.
			return String.Format("Options:{0};Value:{1}", options, Object.ReferenceEquals(this.m_value, null) ? "<NULL>" : m_value.ToString());
		}
		#endregion
		#region Interface(s)

		/// <summary>
		/// Sets value assigned for altered session option.
		/// </summary>
		/// <param name="value">Value instance.</param>
		internal void SetValue(IValue value)
		{
			// Checking only the first option is enough because AddOption keeps every stored option
			// of the first one's value type.
			if (this.HasOptions && !this.m_options[0].CheckValueType(value))
				throw new ArgumentException("Value and option(s) has different types", "value");

			this.m_value = value;
		}

		/// <summary>
		/// Adds session option that been changed by executed command.
		/// </summary>
		/// <param name="option">Session option information.</param>
		internal void AddOption(SessionOptionInfo option)
		{
			// The first option added is checked against the current value, so calling SetValue
			// before AddOption still keeps option and value types consistent; later options are
			// checked against the first one.
			if (this.HasOptions)
			{
				if (!this.m_options[0].CheckValueType(option))
					throw new ArgumentException("Added option and option(s) has different types", "option");
			}
			else if (!option.CheckValueType(this.m_value))
				throw new ArgumentException("Value and added option has different types", "option");

			this.m_options.Add(option);
		}
		#endregion
		#region Serialization

		[OnSerializing]
		private void OnSerializing(StreamingContext context)
		{
			this.m_optionsSerialized = new List<int>(this.m_options.Count);
			foreach (SessionOptionInfo option in this.m_options)
				this.m_optionsSerialized.Add(option.Index);
		}
		[OnSerialized]
		private void OnSerialized(StreamingContext context)
		{
			this.m_optionsSerialized = null;
		}
		[OnDeserialized]
		private void OnDeserialized(StreamingContext context)
		{
			// Rebuilds the options by looking up each saved index in SessionOptions.Dictionary,
			// keeping the saved order.
			this.m_options = new List<SessionOptionInfo>(this.m_optionsSerialized.Count);
			foreach (int index in this.m_optionsSerialized)
				this.m_options.Add(SessionOptions.Dictionary[index]);

			this.m_optionsSerialized = null;
		}

		/// <inheritdoc />
		public override void Serialize(BinaryWriter writer)
		{
			base.Serialize(writer);

			this.OnSerializing(new StreamingContext());

			// Write order is base content, index list, then value; the value is written only when
			// an option exists, because the first option supplies its encoding, and Deserialize
			// reads in this same order.
			ms_listFormatter.SerializeTo(this.m_optionsSerialized, writer);
			if (this.HasOptions)
				this.m_options[0].Serialize(this.m_value, writer);

			this.OnSerialized(new StreamingContext());
		}
		/// <inheritdoc />
		public override void Deserialize(BinaryReader reader)
		{
			base.Deserialize(reader);

			this.m_optionsSerialized = ms_listFormatter.DeserializeFrom(reader);
			this.OnDeserialized(new StreamingContext());

			if (this.HasOptions)
				this.m_value = this.m_options[0].Deserialize(reader);
		}
		#endregion
	}
}
