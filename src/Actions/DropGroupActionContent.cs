using System;
using System.Diagnostics;
using System.IO;
using Quest.Schema.Common.Interfaces.Actions.Contents;

namespace Quest.Schema.MSSQL.Interfaces.Actions
{
    /// <summary>   Содержательная часть действия удаления объектов. </summary>
    [Serializable]
    public sealed class DropGroupActionContent : ActionContent
    {
        /// <summary>   Индекс типа объекта по таблице типов объектов схемы. </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_typeIndex;

        /// <summary>   Конструктор действия удаления объектов. </summary>
        public DropGroupActionContent()
        {
        }

        /// <summary>   Конструктор копирования. </summary>
        /// <param name="original"> Исходный. </param>
        private DropGroupActionContent(DropGroupActionContent original) : base(original)
        {
            // The only field added here is copied by value; the base copy constructor handles the
            // inherited state, so Copy stays a full copy while no reference fields are added.
            m_typeIndex = original.m_typeIndex;
        }

        /// <summary>   Gets the type index. </summary>
        /// <value> Индекс типа объекта по таблице типов объектов схемы. </value>
        public int TypeIndex { [DebuggerStepThrough] get { return m_typeIndex; } }

        /// <summary>   Устанавливает тип объекта. </summary>
        /// <param name="typeIndex">    Индекс типа объекта по таблице типов объектов схемы. </param>
        internal void SetTypeIndex(int typeIndex)
        {
            m_typeIndex = typeIndex;
        }
        /// <summary>   Создает глубокую копию объекта. </summary>
        /// <returns>   Новый объект, являющийся точной копией текущего объекта. </returns>
        public override ActionContent Copy()
        {
            // Goes through the private copy constructor so the copy keeps this type and its type
            // index rather than only the base content.
            return new DropGroupActionContent(this);
        }
        /// <summary>   Метод, используемый для десериализации двоичных данных. </summary>
        /// <param name="reader">   Двоичный читатель. </param>
        public override void Deserialize(BinaryReader reader)
        {
            base.Deserialize(reader);
            // Must be read after the base data and as exactly one Int32, mirroring Serialize;
            // changing the order or width makes older streams unreadable.
            m_typeIndex = reader.ReadInt32();
        }
        /// <summary>   Метод, используемый для сериализации двоичных данных. </summary>
        /// <param name="writer">   Двоичный писатель. </param>
        public override void Serialize(BinaryWriter writer)
        {
            base.Serialize(writer);
            // Written after the base data so Deserialize can consume the fields in the same order.
            writer.Write(m_typeIndex);
        }
    }
}
