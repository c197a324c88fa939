/*
 * Lists result codes numbered from 1, so the default value zero matches no named member.
 */
namespace Laundry.Core.Models
{
    public enum RequestReturn{
        Success = 1,
        ConnectionError = 2,
        Conflict = 3,
        ApiError = 4,
        AlreadyExists = 5
    }
}
