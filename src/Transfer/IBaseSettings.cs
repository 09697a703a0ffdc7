/*
 * Holds read-write string properties for a server URL, login and password.
 */
namespace Brarovo.Transfer {
    public interface IBaseSettings {
        string ServerRmsUrl { get; set; }
        string ServerRmsLogin { get; set; }
        string ServerRmsPassword { get; set; }
    }
}
