/*
 * Editor rate-us popup that uses a modal window with later, decline and rate buttons instead of a
 * native dialog. The close button is disabled and a close counts as later. Each handler runs the
 * base storage logic first and then reports completion through the stored callback.
 */
using System;
using Zalvevex.Common;
using Zalvevex.Common.GUI;
using Zenject;

namespace Zalvevex.RateUs
{
    public class EditorRateUsPopup : IRateUsPopup
    {
        [Inject] private readonly ModalService _modalService;


        public override void Show(Action onPopupComplete)
        {
            base.Show(onPopupComplete);
            var modalParams = new ModalWindowParams().SetContent(_localizationService.GetLocalizedText("Rate_Content"))
                .SetHeader(_localizationService.GetLocalizedText("Rate_Header"))
                .SetCloseEnable(false)
                .SetButtons(new ButtonSetUp(_localizationService.GetLocalizedText("RATE_US_POPUP_LATER"), OnLaterClick,
                        null, true, true, 15f), 
                    new ButtonSetUp(_localizationService.GetLocalizedText("RATE_US_POPUP_DECLINE"),
                        OnDeclineClick, null, true, true, 15f, true),
                    new ButtonSetUp(_localizationService.GetLocalizedText("RATE_US_POPUP_RATE"), OnYesClick, null, true, true, 15f))
                .SetOnClose(OnLaterClick);

            _modalService.ShowModal(modalParams);
        }

        protected override void OnYesClick()
        {
            base.OnYesClick();
            OnPopupCompleteCallback();
        }

        protected override void OnDeclineClick()
        {
            base.OnDeclineClick();
            OnPopupCompleteCallback();
        }

        protected override void OnLaterClick()
        {
            base.OnLaterClick();
            OnPopupCompleteCallback();
        }
    }
}
