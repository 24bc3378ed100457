/*
 * A generic Android activity that shows a view model of type TViewModel over a dimmed background.
 * The view model is either passed to the constructor or built by CreateViewModel through
 * InitializeViewModel, and the fragment is set up from the view model's type. Once the view
 * exists, the stored dim amount is written to the window and DimBehind is turned on.
 */
namespace Intersoft.Fensalix.Android.v7 {
	using System;
	using global::Android.OS;

	public class SearchActivity<TViewModel> : AppCompatActivityBase, ISearchActivity where TViewModel : class, IViewModel {
		#region Constructors and Destructor

		public SearchActivity()
		{
			this.Initialize();
		}

		public SearchActivity(TViewModel viewModel)
		{
			this.ViewModel = viewModel;
			this.Initialize();
		}

		/// <summary>
		/// Unlike the other constructors, this one does not call Initialize itself.
		/// </summary>
		protected SearchActivity(System.IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership) : base(intPtr, handleOwnership)
		{
		}

		#endregion

		#region Properties

		public TViewModel ViewModel {
			get { return this.ViewModelObject as TViewModel; }
			private set { this.ViewModelObject = value; }
		}

		float dimAmount;
		/// <summary>
		/// Gets or sets a value, from 0 to 1 indicating how much to dim the background. A value of 1 means the background is completely black.
		/// </summary>
		float DimAmount {
			get { return dimAmount; }
			set { dimAmount = value; }
		}

		#endregion

		#region Methods

		protected virtual TViewModel CreateViewModel()
		{
			// Needs a public parameterless constructor on TViewModel, or Activator throws.
			return Activator.CreateInstance(typeof(TViewModel)) as TViewModel;
		}

		protected override void InitializeFragment()
		{
			this.InitializeFragment(typeof (TViewModel));
		}

		protected override void InitializeViewModel()
		{
			this.ViewModel = this.CreateViewModel();
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
		}

		protected override void Initialize()
		{
			base.Initialize();
			// Default of 0.5 leaves the background half dark unless it is changed before
			// OnViewCreated.
			DimAmount = 0.5f;
		}

		protected override void OnViewCreated()
		{
			base.OnViewCreated();

			Window.Attributes.DimAmount = DimAmount;

			// The dim amount has an effect only with the DimBehind flag set.
			this.Window.AddFlags(global::Android.Views.WindowManagerFlags.DimBehind);
		}

		#endregion
	}
}
