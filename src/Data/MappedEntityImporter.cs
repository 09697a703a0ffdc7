using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Importer base that reports which mapping entries the back office created during an import.
    /// </summary>
    [DataClass("MappedEntityImporter")]
    public abstract class MappedEntityImporter : EntityImporter {
        /// <summary>
        /// Новосозданные сущности. Если для сопоставления была указана не существующая в SenderMapping сущность,
        /// то бэк-офис генерирует случайный идентификатор в cashTransferSettings и возвращает информацию о том
        /// какой новый идентификатор был создан.
        /// </summary>
        [NotNullField, HasDefaultValue]
        private readonly List<MappingElement> newMappingElements = new List<MappingElement>();

        protected MappedEntityImporter() {}

        protected MappedEntityImporter(string transferType, string transferTypeName, bool fireImportMessages, string elementType) : base(transferType, transferTypeName, fireImportMessages, elementType) {}

        public List<MappingElement> NewMappingElements {
            get { return newMappingElements; }
        }
    }
}
