using System;
using System.Reflection;
using System.Windows.Input;
using Android.Widget;
using cyleTec.Models;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Forms;
using Xunit;

namespace PointOfSale.Tests
{
    // The app's form metadata as the forms build their rows: a field shows its value and a tap runs its [CommandBinding].
    public class FormFieldWidgetTests
    {
        static TextView Field(IViewModel viewModel, Type section, string name)
        {
            var field = section.GetField(name);
            var property = new PropertyDefinition { Name = name, PropertyPath = name, PropertyType = field.FieldType };
            property.Attributes.AddRange(field.GetCustomAttributes());
            var widget = new FormFieldWidget(new Intersoft.Fensalix.Android.v7.Fragment<IViewModel>(viewModel), property);
            widget.ApplyBinding();
            return (TextView)widget.View;
        }

        // A split line's quantity (as the line editor's) shows the line's quantity, not the [NumericStepperMaxValueBinding] limit.
        [Fact]
        public void AQuantityFieldShowsTheQuantityNotItsLimit()
        {
            var viewModel = new SplitItemViewModel { MaxQuantity = int.MaxValue };
            viewModel.Item.Quantity = 2;

            Assert.Equal("2", Field(viewModel, typeof(SplitItemFormMetadata.InputSection), "Quantity").Text);
        }

        // Check-in's guests: the field shows the count and a tap opens Edit Pax (EditQuantityCommand); typing doesn't set it.
        [Fact]
        public void AFieldWithACommandShowsItsValueAndATapRunsTheCommand()
        {
            var viewModel = new CheckInViewModel();
            viewModel.Item.Quantity = 3;
            var guests = Field(viewModel, typeof(CheckInFormMetadata.InputSection), "Quantity");

            guests.Text = "0";
            BindingAdapter.UpdateSource(guests, BindableProperties.TextProperty);

            Assert.Equal(3, viewModel.Item.Quantity);
            Assert.Same(viewModel.EditQuantityCommand, guests.GetPropertyValue<ICommand>(BindableProperties.CommandProperty));
        }

        // The order list filter's Status button shows the item's status and runs the view model's command (its source: the Context).
        [Fact]
        public void AContextCommandIsTheViewModelsAndTheButtonShowsItsBinding()
        {
            var viewModel = new OrderListFilterFormViewModel { Item = new OrderListFilterModel { StatusFilter = "Void" } };
            var status = Field(viewModel, typeof(OrderListFilterFormMetadata.FilterSection), "StatusFilterCommand");

            Assert.Equal("Void", status.Text);
            Assert.Same(viewModel.StatusFilterCommand, status.GetPropertyValue<ICommand>(BindableProperties.CommandProperty));
        }
    }
}
