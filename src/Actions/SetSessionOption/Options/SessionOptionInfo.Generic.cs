using System.IO;
using Quest.Shared;
using Quest.Shared.Decorators.Values;
using Quest.Shared.Dictionary;
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption.Options
{
    /// <summary>
    /// Generalized class of session options information.
    /// </summary>
    /// <typeparam name="TValue">Option type.</typeparam>
    public class SessionOptionInfo<TValue> : SessionOptionInfo
    {
        #region Fields (1) 

        /// <summary>
        /// One formatter per TValue is shared by all options of that type and is used for both
        /// reading and writing.
        /// </summary>
        private static readonly Formatter<TValue> ms_formatter = Formatters.GetFormatter<TValue>();

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="index">Option index.</param>
        /// <param name="name">Option name.</param>
        /// <param name="dictionary">Owner dictionary.</param>
        public SessionOptionInfo(int index, string name, SessionOptionInfoDictionary dictionary)
            : base(index, name, dictionary)
        {
        }

        #endregion Constructors 

        #region Methods (7) 

        // Public Methods (3) 

        /// <summary>
        /// Generates strong-typed value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Strong-typed value.</returns>
        public IValue<TValue> GeneratePropertyValue(TValue value)
        {
            return new ValueDecorator<TValue>(value);
        }

        /// <summary>
        /// Generates weak-typed value.
        /// </summary>
        /// <param name="value">Raw value.</param>
        /// <returns>Weak-typed value.</returns>
        public override IValue GenerateValue(object value)
        {
            // Throws InvalidCastException if the raw value is not a TValue. A null value is cast
            // only when TValue is a reference or nullable type.
            return new ValueDecorator<TValue>((TValue)value);
        }

        /// <summary>
        /// Checks if this option type is accepted with the given value.
        /// </summary>
        /// <param name="value">Value to check.</param>
        /// <returns>True if accepted, false otherwise.</returns>
        public override bool CheckValueType(IValue value)
        {
            // A null value counts as acceptable for every option type.
            return ReferenceEquals(value, null) || value is IValue<TValue>;
        }

        /// <summary>
        /// Checks if this option type is the given one.
        /// </summary>
        /// <param name="info">Option to check.</param>
        /// <returns>True if supported, false otherwise.</returns>
        public override bool CheckValueType(SessionOptionInfo info)
        {
            // The types must match exactly in TValue, so an int option and a long option are not
            // interchangeable.
            return info is SessionOptionInfo<TValue>;
        }

        // Protected Methods (2) 

        /// <summary>
        /// Reads value of this option exactly as it type is from stream.
        /// </summary>
        /// <param name="reader">Binary reader to read from.</param>
        /// <returns>Property value.</returns>
        protected override IValue GeneralDeserializePropertyValue(BinaryReader reader)
        {
            // Must read exactly what GeneralSerializePropertyValue writes, using the same
            // formatter, or the stream position goes out of step.
            return new ValueDecorator<TValue>(ms_formatter.DeserializeFrom(reader));
        }

        /// <summary>
        /// Writes value of this option exactly as it type is to stream.
        /// </summary>
        /// <param name="value">Value to write.</param>
        /// <param name="writer">Binary writer to write to.</param>
        protected override void GeneralSerializePropertyValue(IValue value, BinaryWriter writer)
        {
            // The value must hold a TValue, or the cast throws before anything is written.
            ms_formatter.SerializeTo((TValue)value.Value, writer);
        }

        #endregion Methods 
    }
}
