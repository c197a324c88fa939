/*
 * Declares one parameterless asynchronous operation that returns only a Task, for implementations
 * to supply.
 */
using System.Threading.Tasks;

namespace Laundry.Core.Helpers
{
    public interface IFirebaseToken
    {
        Task UpdateToken();
    }
}
