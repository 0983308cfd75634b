using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;

namespace Quest.Schema.MSSQL.Interfaces.ObjectProperties
{
    /// <summary>   Значения по умолчанию для значений определенных свойств объектов. Данный класс не может быть наследован. </summary>
    public static class PropertyDefaults
    {
        /// <summary>   Зашифрованные данные по умолчанию. </summary>
        public static readonly PropertyValue<string> EncryptedBody = new PropertyValue<string>(string.Empty);
        /// <summary>   Полный путь к каталогу полнотекстового поиска по умолчанию. </summary>
        public static readonly PropertyValue<string> DefaultFullTextCatalogPath = new PropertyValue<string>(string.Empty);
        /// <summary>   Список ключевых слов полнотекстовой индексации по умолчанию (список пуст). </summary>
        public static readonly PropertyValue<SearchLevels> FullTextStopList_OFF = new PropertyValue<SearchLevels>((SearchLevels)SearchLevels<string>.Empty);
    }
}
