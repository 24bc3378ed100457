using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Android.v7;
using System;

namespace cyleTec.Android.Fragments
{
    /// <summary>
    /// Fragment used in the CrossUI container to display an instance of <see cref="Intersoft.Fensalix.UI.Controls.ItemCollectionControl"/>.
    /// By using the <see cref="Intersoft.Fensalix.CoreServices.IDisplayService"/>, you can display an instance of <see cref="ToolsFragment"/>.
    /// </summary>
    /// <remarks>
    /// It is recommended that you use this fragment without passing any arguments.
    /// To send an argument to the fragment using the <see cref="Intersoft.Fensalix.CoreServices.IDisplayService"/>, you can add it to the <see cref="IDictionary"/> instance representing the context.
    /// Furthermore, You should specify what property of this Fragment's <see cref="Intersoft.Fensalix.ViewModels.ViewModelBase"/> you want linked to that argument by means of a CrossBinding added to this fragment's <see cref="System.ComponentModel.BindingProvider"/>.
    /// </remarks>
    public class ToolsFragment : FormFragment<ToolsViewModel>
    {
        #region Constructor

        public ToolsFragment()
            : base()
        {
        }

        public ToolsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        /// <summary>
        /// Resolved from the container on every access and not cached.
        /// </summary>
        public AppViewModel AppViewModel => Container.Current.Resolve<AppViewModel>();

        /// <summary>
        /// Called after the required dependency services are set. Can be overridden if needed.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Draws separators between form rows.
            ShowSeparator = true;
        }
    }
}
