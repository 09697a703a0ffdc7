/*
 * Splits an ExternalNomenclature into separate lists of groups, menu items and modifier bindings,
 * so that each list can be imported on its own.
 */
namespace Brarovo.Transfer.Reference.csv
{
    using System.Collections.Generic;
    using Brarovo.Data;

    /// <summary>
    /// Номенклатура, разложенная на товары, группы и привязки модификаторов.
    /// </summary>
    public class CsvNomenclatureResult
    {
        public CsvNomenclatureResult()
        {
            Items = new List<ExternalMenuItem>();
            Groups = new List<ExternalMenuGroup>();
            ChoiceBindings = new List<ExternalChoiceBindingInfo>();
        }

        public List<ExternalMenuItem> Items { get; private set; }

        public List<ExternalMenuGroup> Groups { get; private set; }

        public List<ExternalChoiceBindingInfo> ChoiceBindings { get; private set; }

        public static CsvNomenclatureResult Convert(ExternalNomenclature nomenclature)
        {
            var result = new CsvNomenclatureResult();

            // Groups and items are added as the same object references, not as copies.
            result.Groups.AddRange(nomenclature.Groups);
            result.Items.AddRange(nomenclature.MenuItems);

            // Each item yields one binding keyed by its article and Guid, holding a new
            // ExternalModifier for each of the item's modifiers.
            foreach (ExternalMenuItem item in result.Items)
            {
                var newChoiceBinding = 
                new ExternalChoiceBindingInfo
                {
                    ProductArticle = item.Article,
                    ProductGuid = item.Guid
                };
                
                foreach (var modifier in item.Modifiers)
                {
                    newChoiceBinding.Modifier.Add(new ExternalModifier
                    {
                        ProductArticle = modifier.ProductArticle,
                        ProductId = modifier.ProductId,
                        MaxAmount = modifier.MaxAmount,
                        MinAmount = modifier.MinAmount
                    });
                }
                // Items without modifiers produce no binding; for example, three items where only
                // one has two modifiers give one binding holding two modifiers.
                if (newChoiceBinding.Modifier.Count > 0)
                {
                    result.ChoiceBindings.Add(newChoiceBinding);
                }
            }

            return result;
        }
    }
}
