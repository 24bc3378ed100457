/*
 * Editor dialog view model for a LogFilter. Navigated makes the filter passed as navigation data
 * the edited Item, and LogFilterMetadata supplies the form metadata.
 */
using cyleTec.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using System;

using Intersoft.Fensalix.Mobile;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Logging;


namespace cyleTec.ViewModels
{ 
    public class FilterLogViewModel : EditorViewModelBase<cyleTec.Models.LogFilter>
    {
       
        #region Constructors

        

        #endregion

        #region Navigation

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // A payload that is not a LogFilter yields a null Item. The cast does not copy the
            // instance, so edits land on the caller's object.
            Item = parameter.Data as LogFilter;

        }
        #endregion
        
        #region Properties

        public override Type FormMetadataType
        {
            get { return typeof(cyleTec.Models.LogFilterMetadata); }
        }

        #endregion
    }
}
