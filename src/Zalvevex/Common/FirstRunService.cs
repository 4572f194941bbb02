/*
 * Reports whether this is the app's first run, using a persisted flag in IStorageService. The
 * first read also writes the flag, and the answer is kept for the life of the instance.
 */
using Zenject;

namespace Zalvevex.Common
{
    public class FirstRunService
    {
        private const string Key = "tbs.meta.hasRunBefore";

        [Inject] private readonly IStorageService _storageService;

        private bool? _isFirstRun;

        public bool IsFirstRun
        {
            get
            {
                if (_isFirstRun == null)
                {
                    _isFirstRun = !_storageService.GetBool(Key);
                    // Writing true right after the read means only the first launch reads false;
                    // later reads use the cached value.
                    _storageService.SetBool(Key, true);
                }
                return _isFirstRun.Value;
            }
        }
    }
}
