/*
 * Gives each class T one shared instance, built by the nested class's initializer on the first
 * read of Instance.
 */
using System;

namespace Infrastructure
{
    public class Singleton<T> : MarshalByRefObject
        where T : class
    {
        protected Singleton()
        {
        }

        public static T Instance
        {
            get{ return SingletonCreator.instance; }
        }
 
        class SingletonCreator{
            /// <summary>
            /// Passing true lets Activator call T's nonpublic constructor.
            /// </summary>
            internal static readonly T instance = (T)Activator.CreateInstance(typeof(T), true);
            static SingletonCreator()
            {
            }
        }
    }
}
