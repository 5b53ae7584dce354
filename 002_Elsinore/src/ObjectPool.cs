using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Copies of a prefab under a parent, reused frame after frame: SetActiveAndIterate shows one copy
/// per item (making more when needed; onCreate, if given, runs once on each new copy), hides the
/// rest, and calls the action on each shown copy with its item, in order.
/// </summary>
public class ObjectPool<T> where T : Component
{
    readonly GameObject parent;
    readonly T prefab;
    readonly Action<T> onCreate;
    readonly List<T> pool = new List<T>();

    public ObjectPool(GameObject parent, T prefab, Action<T> onCreate)
    {
        this.parent = parent;
        this.prefab = prefab;
        this.onCreate = onCreate;
    }

    public void SetActiveAndIterate<U>(IList<U> items, Action<T, U> action)
    {
        while (pool.Count < items.Count)
        {
            var copy = UnityEngine.Object.Instantiate(prefab, parent.transform);
            onCreate?.Invoke(copy);
            pool.Add(copy);
        }
        for (var i = 0; i < pool.Count; i++)
            pool[i].gameObject.SetActive(i < items.Count);
        for (var i = 0; i < items.Count; i++)
            action(pool[i], items[i]);
    }
}
