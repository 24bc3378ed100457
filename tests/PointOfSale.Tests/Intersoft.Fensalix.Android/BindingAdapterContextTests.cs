using System;
using System.Windows.Input;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.BindingAdapters;
using Xunit;

namespace PointOfSale.Tests
{
    public class BindingAdapterContextTests
    {
        [Fact]
        public void SeekBarValueIsItsProgressConvertedToInt()
        {
            var seekBar = new SeekBar(Android.App.Application.Context);
            var context = new SeekBarBindingAdapterContext();

            context.SetValue(seekBar, BindableProperties.ValueProperty, 42.0);

            Assert.Equal(42, seekBar.Progress);
            Assert.Equal(42, context.GetValue(seekBar, BindableProperties.ValueProperty));
        }

        [Fact]
        public void DatePickerMonthIsZeroBasedOnTheWidget()
        {
            var picker = new DatePicker(Android.App.Application.Context);
            var context = new DatePickerBindingAdapterContext();

            context.SetValue(picker, BindableProperties.ValueProperty, new DateTime(2024, 3, 15));

            Assert.Equal(2, picker.Month);
            Assert.Equal(new DateTime(2024, 3, 15), context.GetValue(picker, BindableProperties.ValueProperty));
        }

        [Fact]
        public void DatePickerKeepsTheBoundTimeOfDayWhenTheDateChanges()
        {
            var picker = new DatePicker(Android.App.Application.Context);
            var context = new DatePickerBindingAdapterContext();

            context.SetValue(picker, BindableProperties.ValueProperty, new DateTime(2024, 3, 15, 10, 30, 0));
            picker.UpdateDate(2024, 3, 20);

            Assert.Equal(new DateTime(2024, 4, 20, 10, 30, 0), context.GetValue(picker, BindableProperties.ValueProperty));
        }

        [Fact]
        public void ToggleRunsItsCommandWithTheCheckedStateOnlyWhenPressed()
        {
            var button = new ToggleButton(Android.App.Application.Context);
            var context = new ToggleButtonBindingAdapterContext();
            context.Initialize(button);
            var command = new RecordingCommand();
            button.SetPropertyValue(BindableProperties.CommandProperty, command);

            button.Checked = true;
            Assert.Equal(0, command.Count);

            button.Pressed = true;
            button.Checked = false;

            Assert.Equal(1, command.Count);
            Assert.Equal(false, command.LastParameter);
        }

        class RecordingCommand : ICommand
        {
            public int Count;
            public object LastParameter;

            public event EventHandler CanExecuteChanged { add { } remove { } }

            public bool CanExecute(object parameter) { return true; }

            public void Execute(object parameter) { Count++; LastParameter = parameter; }
        }
    }
}
