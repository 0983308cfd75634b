using System.IO;
using Quest.Shared.Decorators.Values;
using Quest.Shared.Dictionary;

namespace Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption.Options
{
    /// <summary>   Представление информации об опции сессии, как абстракция информации о контентном описании. </summary>
    public abstract class SessionOptionInfo : InfoBase<int, SessionOptionInfo>
    {
        /// <summary>   Генерирует экземпляр данных (<see cref="IValue"/>) для заданной информации для произвольного переданного значения <see cref="object"/>.
        ///  </summary>
        /// <param name="value">    Значение опции. </param>
        /// <returns>   Экземпляр данных типизированных для данной информации о значении опции. </returns>
        public abstract IValue GenerateValue(object value);
        /// <summary>
        /// Overloads for checking compatibility with either a value instance or another option's
        /// info.
        /// </summary>
        public abstract bool CheckValueType(IValue value);
        public abstract bool CheckValueType(SessionOptionInfo info);

        /// <summary>   Конструктор информации об опции. </summary>
        /// <param name="index">    Индекс информации об опции в словаре опций. </param>
        /// <param name="name">     Имя опции. </param>
        /// <param name="dictionary">   Словарь информации об опциях. </param>
        protected SessionOptionInfo(int index, string name, SessionOptionInfoDictionary dictionary) : base(index, dictionary, new string[] { name }) { }

        /// <summary>   Serialize. </summary>
        /// <param name="value">    Значение опции. </param>
        /// <param name="writer">   Двоичный писатель. </param>
        public void Serialize(IValue value, BinaryWriter writer) { GeneralSerializePropertyValue(value, writer); }

        /// <summary>
        /// Must read exactly what GeneralSerializePropertyValue writes, in the same order, for the
        /// same option.
        /// </summary>
        protected abstract IValue GeneralDeserializePropertyValue(BinaryReader reader);

        /// <summary>
        /// Writes only the value; the option itself is not recorded, so the reader must already
        /// know which option info to use.
        /// </summary>
        protected abstract void GeneralSerializePropertyValue(IValue value, BinaryWriter writer);

        /// <summary>   Десериализует значение опции. </summary>
        /// <param name="reader">   Двоичный читатель. </param>
        public IValue Deserialize(BinaryReader reader)
        {
            // The caller must pick the same option info that serialized the value, since nothing
            // in the stream identifies it.
            return GeneralDeserializePropertyValue(reader);
        }
    }
}
