/*
 * Returns the theme list with a success flag and an error message; ThemeSettingMobile holds theme
 * settings as dynamic ExpandoObject sections plus named presets.
 */
using System.Collections.Generic;
using System.Dynamic;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class GetGlobalThemeResponse
    {
        public List<GetGlobalThemeModel> Themes { get; set; }
        public string ErrorMessage { get; set; }
        public bool IsSuccess { get; set; }
    }

    public class ThemeSettingMobile
    {
        public ExpandoObject Content { get; set; }
        public ExpandoObject Current { get; set; }
        public ExpandoObject DefaultSettings { get; set; }
        public ExpandoObject GeneralSettings { get; set; }
        /// <summary>
        /// Keys name each preset; the values are dynamic objects, so their members are not checked
        /// at compile time.
        /// </summary>
        public Dictionary<string, ExpandoObject> Presets { get; set; }
    }
}
