/*
 * Formats numeric amounts as currency text for bindings and direct callers. The shared static
 * CurrencyFormatModel picks the number format and symbol, and an app setting can suppress the
 * symbol on screen but not for printing. Negative decimals are formatted as positive and then
 * prefixed with "-". DiscountAmountConverter reuses the core formatter to show positive amounts as
 * deductions.
 */
using System;
using System.Globalization;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;

namespace cyleTec.Converters
{
    public class CurrencyFormatConverter : Intersoft.Fensalix.IValueConverter
    {
        /// <summary>
        /// The model is static, so it is shared by every instance. While it is null, amounts fall
        /// back to value.ToString() with no formatting.
        /// </summary>
        public static CurrencyFormatModel CurrencyFormatModel { get; set; }

        /// <summary>
        /// The view model is resolved from the container on every access rather than cached.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        /// <summary>
        /// When true, the configured Format is ignored, and whole numbers print without decimals
        /// while fractional ones print with two.
        /// </summary>
        public bool isShowDecimal { get; set; }

        /// <summary>
        /// Compares the character count with the UTF-8 byte count, and the two match only when
        /// every character encodes in one byte. For example, "Rp" gives 2 and 2, so it returns
        /// true, while "€" gives 1 and 3, so it returns false.
        /// </summary>
        private bool IsPrintable(string data)
        {
            var asciiBytes = new System.Text.UTF8Encoding(true, true).GetBytes(data);
            if (data.Length == asciiBytes.Length)
            {
                return true;
            }
            return false;
        }

        protected string Convert(bool withoutSymbol, object value, bool forPrinter = false)
        {
            CurrencyFormatModel currencyFormatModel = CurrencyFormatModel;
            if (currencyFormatModel == null)
            {
                return value.ToString();
            }

            // Only screen output honours ShowCurrencySymbolInAmount, and printer output keeps the
            // symbol.
            if (!forPrinter && AppViewModel.CommerceAppSettings.GeneralSettings != null && !AppViewModel.CommerceAppSettings.GeneralSettings.ShowCurrencySymbolInAmount)
            {
                withoutSymbol = true;
            }

            string result = "";
            CultureInfo culture = CultureInfo.InvariantCulture;
            // An "Rp" symbol switches to the id-ID culture, where 1234567 with n0 gives
            // "1.234.567" instead of the invariant "1,234,567".
            if (currencyFormatModel.CurrencySymbol == "Rp")
            {
                culture = new CultureInfo("id-ID");
            }

            // If Format matches none of the four patterns, result stays empty and only the symbol,
            // if any, is returned.
            if (!isShowDecimal)
            {
                if (currencyFormatModel.Format == "#,0")
                {
                    result = string.Format(culture, "{0:n0}", value);
                }
                else if (currencyFormatModel.Format == "#,0.00")
                {
                    result = string.Format(culture, "{0:n}", value);
                }
                else if (currencyFormatModel.Format == "0.00")
                {
                    result = string.Format(culture, "{0:0.00}", value);
                }
                else if (currencyFormatModel.Format == "0.###")
                {
                    result = string.Format(culture, "{0:0.###}", value);
                }
            }
            else
            {
                // For example, 12.5 % 1 is 0.5, so it formats as "12.50", while 12 formats as
                // "12".
                decimal number = System.Convert.ToDecimal(value);
                if (number % 1 == 0)
                {
                    result = string.Format(culture, "{0:n0}", value);
                }
                else
                {
                    result = string.Format(culture, "{0:n}", value);
                }
            }

            if (!withoutSymbol)
            {
                string symbol = currencyFormatModel.CurrencySymbol;
                // For printing, a symbol that needs more than one byte per character is dropped.
                if (forPrinter && !IsPrintable(symbol))
                {
                    symbol = "";
                }

                // Multi-character symbols get a space: "Rp 1.000" versus "$1,000".
                if (symbol.Length >= 2)
                {
                    result = symbol + " " + result;
                }
                else
                {
                    result = symbol + result;
                }
            }

            return result;
        }

        public virtual string Convert(object value, bool noSymbol = false, bool forPrinter = false)
        {
            string result = "";

            // Taking the absolute value first puts the sign before the symbol. For example, -5m
            // gives "-$5.00" rather than "$-5.00".
            if (value is decimal)
            {
                decimal val = default(decimal);
                bool negative = false;
                val = (decimal)value;
                if (val < 0)
                {
                    val = Math.Abs(val);
                    negative = true;
                }
                result = this.Convert(noSymbol, val, forPrinter);
                if (negative)
                {
                    result = "-" + result;
                }
            }
            else
            {
                result = this.Convert(noSymbol, value, forPrinter);
            }

            return result;
        }


        /// <summary>
        /// Binding use always asks for the symbol, subject to the app setting, and ignores
        /// targetType, parameter and culture.
        /// </summary>
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(false, value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class DiscountAmountConverter : CurrencyFormatConverter
    {
        /// <summary>
        /// Any decimal above zero gets a "-" prefix, so 5m shows as "-$5.00". Zero, negative and
        /// non-decimal values get no added sign.
        /// </summary>
        private string ConvertCore(object value, bool noSymbol)
        {
            string text = Convert(noSymbol, value);
            bool negative = false;
            if (value is decimal && (decimal)value > 0m)
            {
                negative = true;
            }

            if (negative)
            {
                text = "-" + text;
            }
            return text;
        }

        public string Convert(object value, bool noSymbol = false)
        {
            return ConvertCore(value, noSymbol);
        }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ConvertCore(value, false);
        }
    }
}
