/*
 * Android rate-us popup built on the native popup with localized texts. Show stores the completion
 * callback, subscribes to the static completion event and opens the popup; OnPopupComplete maps
 * the reported state to the base rate, decline or later handlers, unsubscribes and reports
 * completion. Rating also opens the store rating page.
 */
using System;
using Zalvevex.Common;

namespace Zalvevex.RateUs
{
    public class AndroidRateUsPopup : IRateUsPopup
    {
        public override void Show(Action onPopupComplete)
        {
            base.Show(onPopupComplete);
            // Subscribing before the popup opens keeps its result from being missed.
            AndroidRateUsPopUp.onRateUSPopupComplete += OnPopupComplete;
            var rateUs = new NativeRateUS(_localizationService.GetLocalizedText("Rate_Header"),
                _localizationService.GetLocalizedText("Rate_Content"), _localizationService.GetLocalizedText("RATE_US_POPUP_RATE"),
                 _localizationService.GetLocalizedText("RATE_US_POPUP_LATER"), _localizationService.GetLocalizedText("RATE_US_POPUP_DECLINE"));
            rateUs.SetAndroidLink("market://details?id=" + UnityEngine.Application.identifier);
            rateUs.InitRateUS();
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

            // Unsubscribing keeps a later Show from handling one result twice.
            AndroidRateUsPopUp.onRateUSPopupComplete -= OnPopupComplete;
            OnPopupCompleteCallback();
        }

        protected override void OnYesClick()
        {
            base.OnYesClick();
            OpenURL.RateUs(UnityEngine.Application.identifier);
        }
    }
}
