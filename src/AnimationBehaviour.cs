/*
 * Base MonoBehaviour that stores the entity its animations belong to, set through SetEntity.
 */
using Entitas;
using UnityEngine;

public class AnimationBehaviour<T> : MonoBehaviour where T : class, IEntity {
    protected T _myEntity;

    public void SetEntity(T entity) {
        _myEntity = entity;
    }
}
