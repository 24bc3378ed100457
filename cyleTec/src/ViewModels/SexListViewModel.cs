/*
 * Supplies the two single-letter sex codes, Male then Female, as the items of a selection list.
 */
#region Using Directives

using System.Collections.Generic;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;

#endregion

namespace cyleTec.ViewModels
{
    public class SexListViewModel : ListViewModelBase<string>
    {
        /// <summary>
        /// Static, so other code can compare against the same codes.
        /// </summary>
        public static string Male = "M";
        public static string Female = "F";

        public SexListViewModel()
        {
            SourceItems = new List<string> { Male, Female };
        }
    }
}
