/*
 * Abstract base for rate-us popups. Show stores the completion callback; rating and declining both
 * persist the rated flag and replace the unique HasRatedUs component, while later changes nothing.
 * Subclasses call OnPopupCompleteCallback when the user's choice is done.
 */
using System;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.RateUs
{
    public abstract class IRateUsPopup
    {
        [Inject] protected readonly IStorageService _storageService;
        [Inject] protected readonly LocalizationService _localizationService;
        [Inject] protected readonly Contexts _contexts;
        protected Action onPopupComplete;

        public virtual void Show(Action onPopupCompleteCallback)
        {
            onPopupComplete = onPopupCompleteCallback;
        }

        protected virtual void OnYesClick()
        {
            // Same storage key that InitHasRatedUsSystem reads and SaveHasRatedUsSystem writes.
            _storageService.SetBool("tbs.meta.ratedUs", true);
            _contexts.meta.ReplaceHasRatedUs(true);
        }

        protected virtual void OnDeclineClick()
        {
            _storageService.SetBool("tbs.meta.ratedUs", true);
            _contexts.meta.ReplaceHasRatedUs(true);
        }

        protected virtual void OnLaterClick()
        {
        }

        protected void OnPopupCompleteCallback()
        {
            if (onPopupComplete != null)
            {
                onPopupComplete.Invoke();
            }
        }
    }
}
