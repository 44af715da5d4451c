/*
 * Gives each component type T one shared instance, found lazily with FindObjectOfType and then
 * cached. If nothing is found, or the cached object has been destroyed, the next access searches
 * again. When no instance exists, it logs an error and returns null.
 */
using UnityEngine;

public class SingletonMonoBehaviour<T> : MonoBehaviour
    where T : MonoBehaviour
{
    static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = (T)FindObjectOfType(typeof(T));

                if (instance == null)
                {
                    Debug.LogError(typeof(T) + "is nothing");
                }
            }

            return instance;
        }
    }
}
