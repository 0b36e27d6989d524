using System.Collections.Generic;
using UnityEngine;

public static class TransformDeepChildExtension
{
    /// <summary>
    /// The first descendant, at any depth, whose name is aName (nearest levels first); null if none.
    /// </summary>
    public static Transform FindDeepChild(this Transform aParent, string aName)
    {
        Queue<Transform> queue = new Queue<Transform>();
        queue.Enqueue(aParent);
        while (queue.Count > 0)
        {
            Transform current = queue.Dequeue();
            foreach (Transform child in current)
            {
                if (child.name == aName)
                {
                    return child;
                }
                queue.Enqueue(child);
            }
        }
        return null;
    }
}
