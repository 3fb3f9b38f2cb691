/*
 * Gives each class type T one shared instance, created with Activator.CreateInstance on the first
 * read of Instance; every later read returns that same object.
 */
using System;

namespace Loader
{
    public class Singleton<T> where T : class, new()
    {
        protected static T _instance;

        public static T Instance
        {
            get
            {
                if (Singleton<T>._instance == null)
                {
                    Singleton<T>._instance = Activator.CreateInstance<T>();
                }
                return Singleton<T>._instance;
            }
            private set{}
        }
    }
}
