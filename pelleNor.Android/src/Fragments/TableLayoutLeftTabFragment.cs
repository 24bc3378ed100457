/*
 * Hosts TableLayoutLeftTabViewModel in the framework's tab fragment with no changes of its own;
 * both constructors only pass through to the base.
 */
#region Using Directives

using System;

using Android.Content;
using Android.OS;
using Android.Widget;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;

using cyleTec.ViewModels;

#endregion

namespace pelleNor.Android.Fragments
{
    public class TableLayoutLeftTabFragment : TabFragment<TableLayoutLeftTabViewModel>
    {
        public TableLayoutLeftTabFragment()
        {
        }

        public TableLayoutLeftTabFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
