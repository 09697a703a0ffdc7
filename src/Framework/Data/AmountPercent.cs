namespace Brarovo.Framework.Data
{
    /// <summary>
    /// A compensation given as an amount or a percent.
    /// </summary>
    public class AmountPercent
    {
    }
}
