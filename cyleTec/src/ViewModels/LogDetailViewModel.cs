/*
 * Shows one diagnostic log entry, passed in as navigation data, in an editor form whose layout
 * comes from DiagnosticLogFormMetadata.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using System;

namespace cyleTec.ViewModels
{
    public class LogDetailViewModel : EditorViewModelBase<DiagnosticLogEntry>
    {
        public LogDetailViewModel()
        {
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(DiagnosticLogFormMetadata);
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // A payload of any other type casts to null and leaves Item null; PrepareExtraData
            // runs only on a real entry, before it is assigned.
            DiagnosticLogEntry item = parameter.Data as DiagnosticLogEntry;

            if (item != null)
            {
                item.PrepareExtraData();
            }

            this.Item = item;
        }
    }
}
