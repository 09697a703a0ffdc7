namespace Brarovo.Data
{
    /// <summary>
    /// Arguments that every remote call carries besides its own.
    /// </summary>
    public enum SpecialArg
    {
        /// <summary>
        /// The revision of the entities the client holds.
        /// </summary>
        ENTITIES_VERSION
    }
}
