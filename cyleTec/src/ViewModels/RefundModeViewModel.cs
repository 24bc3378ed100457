/*
 * Shows a list of strings supplied as navigation data; data that is null or not a List<string>
 * leaves SourceItems unchanged.
 */
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class RefundModeViewModel : ListViewModelBase<string>
    {
        public RefundModeViewModel() { }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data != null && parameter.Data is List<string>)
                this.SourceItems = parameter.Data as List<string>;
        }
    }
}
