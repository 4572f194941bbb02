// Stand-in for Unity's UnityEvent and UnityAction: a plain listener list.
using System.Collections.Generic;

namespace UnityEngine.Events;

public delegate void UnityAction();

public class UnityEvent
{
    readonly List<UnityAction> listeners = [];
    public void AddListener(UnityAction call) => listeners.Add(call);

    public void Invoke() { foreach (var listener in listeners.ToArray()) listener(); }
}
