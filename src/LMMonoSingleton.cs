/*
 * Lazily creates and caches one T component on a new GameObject named after T, and each closed
 * generic type keeps its own static instance.
 */
namespace Solrilor
{
    public class LMMonoSingleton<T> : UnityEngine.MonoBehaviour where T : UnityEngine.MonoBehaviour
    {
        private static T instance;

        public static T GetInstance()
        {
            if (instance == null)
            {
                instance = new UnityEngine.GameObject(typeof(T).Name).AddComponent<T>();
            }
            return instance;
        }
    }
}
