/*
 * Bindable state for the channel picker: the channel choices, the chosen one, whether chart view
 * is active, and a series switch with its own on/off value. Choosing a channel works out again
 * whether the switch is shown, so IsInChartView must already be set when SelectedItem is assigned.
 * Every setter raises a change notice only when the value really changes.
 */
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework;
using System.Collections.ObjectModel;
using cyleTec.DomainModels.Models;

namespace cyleTec.ViewModels
{
    public class ChannelListModel : ModelBase
    {
        private bool _showDataOnDifferentSeries;
        private ObservableCollection<ReportChannelFilterDisplay> _sourceItems;
        private ReportChannelFilterDisplay _selectedItem;
        private bool _switchVisible;
        private bool _isInChartView;
        /// <summary>
        /// Read only inside the SelectedItem setter, so changing it later does not show or hide the
        /// switch until the selection changes again.
        /// </summary>
        public bool IsInChartView
        {
            get
            {
                return _isInChartView;
            }
            set
            {
                if (_isInChartView != value)
                {
                    _isInChartView = value;
                    OnPropertyChanged("IsInChartView");
                }
            }
        }

        public bool SwitchVisible
        {
            get { return _switchVisible; }
            set
            {
                if (_switchVisible != value)
                {
                    _switchVisible = value;
                    OnPropertyChanged("SwitchVisible");
                }
            }
        }
        public ReportChannelFilterDisplay SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (_selectedItem != value)
                {
                    // The field is set before SwitchVisible is worked out, and SwitchVisible's
                    // notice fires before SelectedItem's, so listeners to SelectedItem already see
                    // the updated switch.
                    _selectedItem = value;


                    // The series switch shows only when "All" channels is selected in chart view.
                    // A null selection hides the switch.
                    if (_selectedItem != null && _selectedItem.Value == ReportChannelFilterDisplay.All.Value && IsInChartView)
                        SwitchVisible = true;
                    else
                        SwitchVisible = false;


                    OnPropertyChanged("SelectedItem");
                }
            }
        }


        public bool ShowDataOnDifferentSeries
        {
            get { return _showDataOnDifferentSeries; }
            set
            {
                if(_showDataOnDifferentSeries != value)
                {
                    _showDataOnDifferentSeries = value;
                    OnPropertyChanged("ShowDataOnDifferentSeries");
                }
            }
        }

        /// <summary>
        /// Comparison is by reference, so assigning a new collection with the same contents still
        /// raises the notice.
        /// </summary>
        public ObservableCollection<ReportChannelFilterDisplay> SourceItems
        {
            get { return _sourceItems; }
            set
            {
                if (_sourceItems != value)
                {
                    _sourceItems = value;
                    OnPropertyChanged("SourceItems");
                }


            }
        }
    }
}
