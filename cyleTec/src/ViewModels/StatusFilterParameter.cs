/*
 * Carries the status labels for StatusFilterViewModel and the index to preselect.
 */
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    public class StatusFilterParameter
    {
        public int SelectedFilter { get; set; }

        public List<string> Data { get; set; }
    }
}
