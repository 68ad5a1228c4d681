using System;
using System.Reflection;

namespace BrineRen.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action that holds its target weakly, so it does not keep the target alive. Once the
    /// target is collected, Execute does nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly Action<T> _staticAction;
        private readonly MethodInfo _method;
        private readonly WeakReference _target;

        public WeakAction(Action<T> action)
        {
            if (action.Target == null)
            {
                _staticAction = action;
            }
            else
            {
                _method = action.Method;
                _target = new WeakReference(action.Target);
            }
        }

        public void Execute(T parameter)
        {
            if (_staticAction != null)
            {
                _staticAction(parameter);
                return;
            }

            object target = _target.Target;
            if (target != null)
            {
                _method.Invoke(target, new object[] { parameter });
            }
        }
    }
}
