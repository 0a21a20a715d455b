/*
 * Removes one observer from a shared observer list when disposed, so a subscriber ends its
 * subscription by disposing this object. The constructor stores the caller's list reference, so
 * the removal shows in the owner's list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

//**********************************************************************
/// Unsubscriber.
/// 
/// The Unsubscriber class supports the Observer design pattern. This type 
/// implements the IDisposable interface.
//**********************************************************************
namespace Infrastructure
{
    public sealed class Unsubscriber : IDisposable
    {
        #region private members
        [Obfuscation(Exclude = false)]
            private IObserver<object> observer;
        [Obfuscation(Exclude = false)]
            private IList<IObserver<object>> observers;
        #endregion
        
        #region public members
        public Unsubscriber( IList<IObserver<object>> list, IObserver<object> observer )
        {
            this.observers = list;
            this.observer = observer;
        }

        public void Dispose()
        {
            // A null observer, or one already removed, makes Dispose do nothing; disposing twice
            // is harmless.
            if( null != observer && observers.Contains( observer ) )
            {
                observers.Remove( observer );
            }
        }
        #endregion
    }
}
