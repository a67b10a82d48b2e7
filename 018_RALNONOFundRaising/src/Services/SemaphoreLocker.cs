/*
 * Runs async workers one at a time per instance, and releases the semaphore even when the worker
 * throws. A worker that calls LockAsync on the same instance waits forever.
 */
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Services
{
    public class SemaphoreLocker<T>
    {
        private readonly System.Threading.SemaphoreSlim _semaphore = new System.Threading.SemaphoreSlim(1, 1);

        public async Task<T> LockAsync(System.Func<Task<T>> worker)
        {
            await _semaphore.WaitAsync();

            try
            {
                return await worker();
            }
            finally
            {
                _semaphore.Release();
            }
        }
    }
}
