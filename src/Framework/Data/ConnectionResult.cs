namespace Brarovo.Framework.Data
{
    /// <summary>
    /// How a login ended.
    /// </summary>
    public enum ConnectionResult
    {
        Success,
        /// <summary>
        /// The server refused the user or the password.
        /// </summary>
        AuthenticationFailed,
        /// <summary>
        /// The server could not be reached.
        /// </summary>
        ConnectionFailed
    }
}
