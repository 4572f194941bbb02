using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

namespace Zalvevex.GameInput {
    /// <summary>
    /// Direction changes waiting to be applied, oldest first.
    /// </summary>
    [Requests]
    [Unique]
    public class DirectionChangeQueueComponent : IComponent {
        public LinkedList<Vector3> value;
    }
}
