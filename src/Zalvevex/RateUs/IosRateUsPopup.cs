/*
 * iOS rate-us popup. Show stores the callback and calls RequestStoreReview, which invokes the
 * completion callback and returns true; a false result would subscribe to the static iOS
 * completion event and show the native popup with the Apple id. OnPopupComplete maps the reported
 * state to the base handlers, unsubscribes and reports completion, and rating also redirects to
 * the store rating page.
 */
using System;

namespace Zalvevex.RateUs
{
    public class IosRateUsPopup : IRateUsPopup
    {
        private string appleId = "YOUR_APPLE_APP_ID";

        public override void Show(Action onPopupComplete)
        {
            base.Show(onPopupComplete);

            if (!RequestStoreReview())
            {
                IOSRateUsPopUp.onRateUSPopupComplete += OnPopupComplete;
                var rateUs = new NativeRateUS(_localizationService.GetLocalizedText("Rate_Header"), 
                        _localizationService.GetLocalizedText("Rate_Content"), _localizationService.GetLocalizedText("RATE_US_POPUP_RATE"), 
                        _localizationService.GetLocalizedText("RATE_US_POPUP_LATER"), _localizationService.GetLocalizedText("RATE_US_POPUP_DECLINE"));
                rateUs.SetAppleId(appleId);

                rateUs.InitRateUS();
            }
            
        }

        private bool RequestStoreReview()
        {
            OnPopupCompleteCallback();
            return true;
        }

        private void OnPopupComplete(MessageState state)
        {
            switch (state)
            {
                case MessageState.RATED:
                    OnYesClick();
                    break;
                case MessageState.DECLINED:
                    OnDeclineClick();
                    break;
                case MessageState.REMIND:
                    OnLaterClick();
                    break;
                default:
                    break;
            }

            IOSRateUsPopUp.onRateUSPopupComplete -= OnPopupComplete;
            OnPopupCompleteCallback();
        }

        protected override void OnYesClick()
        {
            base.OnYesClick();
            IOSNative.RedirectToAppStoreRatingPage(appleId);
        }
    }
}
