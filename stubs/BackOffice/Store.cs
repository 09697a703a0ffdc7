// Stand-in for the back-office server (not the real server): what the server holds.
using System.Collections.Generic;
using Brarovo.Data;

namespace BackOffice
{
    public class Store
    {
        public List<ExternalDocument> Documents { get; } = new List<ExternalDocument>();
    }
}
