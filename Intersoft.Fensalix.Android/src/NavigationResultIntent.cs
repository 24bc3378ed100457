/*
 * An Android Intent that carries a NavigationResult, which is set once in the constructor and read
 * back through Result.
 */
using Android.Content;

namespace Intersoft.Fensalix.Android
{
    public class NavigationResultIntent : Intent
    {
        public NavigationResult Result { get; private set; }

        public NavigationResultIntent(NavigationResult result)
        {
            this.Result = result;
        }
    }
}
