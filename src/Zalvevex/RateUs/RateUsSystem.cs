/*
 * Groups the rate-us systems: two load the stored flag and date into unique components, two write
 * them back when they change.
 */
namespace Zalvevex.RateUs
{
    public class RateUsSystem : InjectableFeature
    {
        public RateUsSystem(Contexts contexts)
        {
            Add(new InitHasRatedUsSystem(contexts));
            Add(new InitLastRateUsShownDateSystem(contexts));
            Add(new SaveHasRatedUsSystem(contexts));
            Add(new SaveLastRateUsShownDateSystem(contexts));
        }
    }
}
