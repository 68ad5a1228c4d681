using System;
using System.Reflection;

namespace BrineRen.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A function that holds its target weakly, so it does not keep the target alive. Once the
    /// target is collected, Execute returns the default result.
    /// </summary>
    public class WeakFunc<T, TResult>
    {
        private readonly Func<T, TResult> _staticFunc;
        private readonly MethodInfo _method;
        private readonly WeakReference _target;

        public WeakFunc(Func<T, TResult> func)
        {
            if (func.Target == null)
            {
                _staticFunc = func;
            }
            else
            {
                _method = func.Method;
                _target = new WeakReference(func.Target);
            }
        }

        public TResult Execute(T parameter)
        {
            if (_staticFunc != null)
            {
                return _staticFunc(parameter);
            }

            object target = _target.Target;
            if (target == null)
            {
                return default(TResult);
            }

            return (TResult)_method.Invoke(target, new object[] { parameter });
        }
    }
}
