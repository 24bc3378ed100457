using Intersoft.Fensalix.Containers;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Represents the inversion of control container
    /// instance used by the framework.
    /// </summary>
    public class Container
    {
        private static IDependencyContainer _current = null;
        public static IDependencyContainer Current
        {
            get 
            {
                // Created on first read; every later read returns this same instance, so
                // registrations made through it persist.
                if (_current == null)
                {
                    _current = new IocContainer();
                }
                return _current;
            }
        }
    }
}
