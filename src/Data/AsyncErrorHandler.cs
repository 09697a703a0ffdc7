using System;

namespace Brarovo.Data
{
    /// <summary>
    /// Receives the failure of a call made in callback form; connectionLost is true when the
    /// server could not be reached at all.
    /// </summary>
    public delegate void AsyncErrorHandler(bool connectionLost, Exception error);
}
