namespace Brarovo.Common.Localization
{
    /// <summary>
    /// A value that also has a localized description, under the resource key DescriptionResId.
    /// </summary>
    public interface ILocalizableDescription
    {
        string DescriptionResId { get; }
    }
}
