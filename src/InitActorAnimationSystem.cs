/*
 * Reacts to entities gaining an Actor component. For each one it looks up an
 * AnimationBehaviour<CoreEntity> on the actor's game object through the component cache and, when
 * one is found, hands it the entity through SetEntity. Actors without such a behaviour are
 * skipped.
 */
using System.Collections.Generic;
using Entitas;
using Zalvevex.Common;
using UnityEngine;
using Zenject;

public class InitActorAnimationSystem: ReactiveSystem<CoreEntity> {
	[Inject] private readonly ComponentCache _componentCache;
    
	public InitActorAnimationSystem(Contexts contexts) : base(contexts.core) {
	}
    
	protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
		return context.CreateCollector(CoreMatcher.Actor);
	}

	protected override bool Filter(CoreEntity entity) => entity.hasActor;

	protected override void Execute(List<CoreEntity> entities) {
		foreach (var entity in entities) {
			var animationBehaviour = _componentCache.GetComponent<AnimationBehaviour<CoreEntity>>(entity.actor.instance.GetGameObject());
            
			if (animationBehaviour) {
				animationBehaviour.SetEntity(entity);
			}
		}
	}
}
