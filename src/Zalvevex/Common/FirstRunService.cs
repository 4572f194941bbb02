using Zenject;

namespace Zalvevex.Common
{
    /// <summary>
    /// IsFirstRun is decided on its first read and then stays the same for this instance, so every
    /// reader during the first session sees true.
    /// </summary>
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
                    _storageService.SetBool(Key, true);
                }
                return _isFirstRun.Value;
            }
        }
    }
}
