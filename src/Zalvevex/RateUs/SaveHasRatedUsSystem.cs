/*
 * Writes the HasRatedUs value to storage whenever the component is added or replaced, then raises
 * the save request flag.
 */
using System.Collections.Generic;
using Entitas;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.RateUs
{
    public class SaveHasRatedUsSystem : ReactiveSystem<MetaEntity>
    {
        [Inject]
        private readonly IStorageService _storageService;
        private Contexts _contexts;

        public SaveHasRatedUsSystem(Contexts contexts) : base(contexts.meta)
        {
            _contexts = contexts;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            // Entitas collects replacements too, because a replace is reported to the group as a
            // removal followed by an addition.
            return context.CreateCollector(MetaMatcher.HasRatedUs);
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasHasRatedUs;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            // The component is unique, so the first collected entity holds the value.
            _storageService.SetBool("tbs.meta.ratedUs", entities[0].hasRatedUs.value);
            _contexts.meta.flagSaveRequest = true;
        }
    }
}
