/*
 * Binds the config asset and AndroidRateUsPopup as the single IRateUsPopup; NonLazy creates it
 * during install rather than on first request.
 */
using UnityEngine;
using Zenject;

namespace Zalvevex.RateUs
{
    [CreateAssetMenu(menuName = "Rate Us/Installer")]
    public class RateUsInstaller : ScriptableObjectInstaller
    {
        public RateUsConfig rateUsConfig;

        public override void InstallBindings()
        {
            Container.BindInstance(rateUsConfig);
            Container.Bind<IRateUsPopup>().To<AndroidRateUsPopup>().AsSingle().NonLazy();
        }
    }
}
