/*
 * Null-propagating extension methods let calls be chained on reference values, and every method
 * except WithValue returns null or a fallback instead of calling its delegate when the receiver is
 * null.
 */
using System;

namespace Distributor.Admin.Classes
{
    /// <summary>
    /// Статический класс Монадического проектирования
    /// Так как контроль на null не везде применяется - 
    /// могут возникнуть Exception!
    /// </summary>
    public static class Monadic
    {
       
        public static TResult With<TInput , TResult>(this TInput o,Func<TInput,TResult> evaluator) where TInput:class where TResult : class
        {
            return o == null ? null : evaluator(o);
        }
   
        public static TInput If<TInput>(this TInput o, Func<TInput, bool> evaluator) where TInput : class
        {
            if (o == null) return null;
            // Keeps the object only when the predicate is true, so x.If(p).With(f) runs f just for
            // a matching x.
            return evaluator(o) ? o : null;
        }
      
        public static TInput Unless<TInput>(this TInput o, Func<TInput, bool> evaluator) where TInput : class
        {
            if (o == null) return null;
            // The inverse of If: a true predicate turns the value into null.
            return evaluator(o) ? null : o;
        }
       
        public static TResult WithValue<TInput, TResult>(this TInput o, Func<TInput, TResult> evaluator) where TInput : struct 
        {
            return  evaluator(o);
           
        }
  
        public static TInput Do<TInput>(this TInput o, Action<TInput> action) where TInput: class 
        {
            if (o == null) return null;
            // Runs the side effect and passes the same object on, so the chain can go on.
            action(o);
            return o;
        }

        public static TResult Return<TInput, TResult>(this TInput o, Func<TInput, TResult> evaluator, TResult failureValue)
      where TInput : class
        {
            return o == null ? failureValue : evaluator(o);
        }
    }
}
