// Stand-in for the Fensalix framework's typed change notice that a view raises on its view model (`ViewModel.RaisePropertyChanged(o => o.RegisterShift)`, 036's RegisterShiftDetailFragment): written from its callers. Namespace Intersoft.Fensalix (what the caller imports); it sits here because it needs ViewModelBase.
using System;
using System.Linq.Expressions;
using Intersoft.Fensalix.ViewModels;

namespace Intersoft.Fensalix
{
    public static class ViewModelBaseExtensions
    {
        /// <summary>Raises PropertyChanged on the view model for the property that the expression reads.</summary>
        public static void RaisePropertyChanged<TViewModel, TProperty>(this TViewModel viewModel, Expression<Func<TViewModel, TProperty>> property)
            where TViewModel : ViewModelBase
        {
            viewModel.RaisePropertyChange(ViewModelBase.GetPropertyName(property.Body));
        }
    }
}
