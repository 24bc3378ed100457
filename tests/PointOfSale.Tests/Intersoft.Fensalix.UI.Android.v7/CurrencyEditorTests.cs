using System.Globalization;
using Android.Views;
using Intersoft.Fensalix.UI.Android.v7;
using Xunit;

namespace PointOfSale.Tests
{
    public class CurrencyEditorTests
    {
        static CurrencyEditor Type(CurrencyEditor editor, params Keycode[] keys)
        {
            foreach (var key in keys)
                editor.OnKeyDown(key, null);
            return editor;
        }

        [Fact]
        public void TypedDigitsBuildTheValue()
        {
            var editor = Type(new CurrencyEditor(new Android.App.Activity()), Keycode.Num1, Keycode.Num2, Keycode.Numpad3);

            Assert.Equal(123m, editor.Value);
        }

        [Fact]
        public void ValueAboveMaxValueSnapsToMaxValue()
        {
            var editor = new CurrencyEditor(new Android.App.Activity()) { MaxValue = 50m };

            Type(editor, Keycode.Num9, Keycode.Num9);

            Assert.Equal(50m, editor.Value);
        }

        [Fact]
        public void DigitBeyondTheFormatsDecimalPlacesIsRejected()
        {
            var editor = new CurrencyEditor(new Android.App.Activity()) { Format = "N2" };

            Type(editor, Keycode.Num1, Keycode.Period, Keycode.Num2, Keycode.Num3, Keycode.Num4);

            Assert.Equal(1.23m, editor.Value);
        }

        [Fact]
        public void SeparatorKeyInACommaDecimalCultureStartsTheFraction()
        {
            var previous = CultureInfo.CurrentUICulture;
            CultureInfo.CurrentUICulture = new CultureInfo("id-ID");
            try
            {
                var editor = new CurrencyEditor(new Android.App.Activity()) { Format = "N2" };

                Type(editor, Keycode.Num1, Keycode.Num2, Keycode.Comma, Keycode.Num5);

                Assert.Equal(12.5m, editor.Value);
            }
            finally
            {
                CultureInfo.CurrentUICulture = previous;
            }
        }
    }
}
