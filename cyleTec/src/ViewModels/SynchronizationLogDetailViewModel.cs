/*
 * Shows one synchronization log entry, passed in as navigation data, in an editor form whose
 * layout comes from SynchronizationDiagnosticLogFormMetadata.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using System;

namespace cyleTec.ViewModels
{
    public class SynchronizationLogDetailViewModel : EditorViewModelBase<SynchronizationDiagnosticLogEntry>
    {
        public SynchronizationLogDetailViewModel()
        {
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(SynchronizationDiagnosticLogFormMetadata);
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // A payload of any other type casts to null and leaves Item null; PrepareExtraData
            // runs only on a real entry, before it becomes Item.
            SynchronizationDiagnosticLogEntry item = parameter.Data as SynchronizationDiagnosticLogEntry;

            if (item != null)
            {
                item.PrepareExtraData();
            }

            this.Item = item;
        }
    }
}
