using System.Resources;
using Brarovo.Framework.Localization;

namespace Brarovo.Common.Localization
{
    /// <summary>
    /// Base of the enum-like classes: the name shown for a value is the string of the table
    /// LocalizedNames under the key NameResId, in the culture of Localizer.
    /// </summary>
    public abstract class LocalizableName<T> where T : LocalizableName<T>
    {
        private static readonly ResourceManager names =
            new ResourceManager("Brarovo.Common.Localization.LocalizedNames", typeof(LocalizableName<>).Assembly);

        protected LocalizableName()
        {
        }

        public abstract string NameResId { get; }

        public string GetLocalName()
        {
            return names.GetString(NameResId, Localizer.Culture);
        }

        public override string ToString()
        {
            return GetLocalName();
        }
    }
}
