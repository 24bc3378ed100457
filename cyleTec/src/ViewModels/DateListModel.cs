/*
 * Bindable state for the date-range picker: preset choices, the chosen one, a start and end time,
 * and a switch shown only for a real custom range. Choosing an item works out SwitchVisible again,
 * and turning the switch on also raises CustomSelected, which DateFilterFormViewModel raises again
 * on itself. Setters notify only on an actual change.
 */
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework;
using System;
using System.Collections.ObjectModel;
using cyleTec.DomainModels.Models;

namespace cyleTec.ViewModels
{
    public class DateListModel : ModelBase
    {        
        private ObservableCollection<ReportDateFilterDisplay> _sourceItems;        
        private ReportDateFilterDisplay _selectedItem;
        private bool _switchVisible;
        private DateTime _startTime;
        private DateTime _endTime;
        /// <summary>
        /// Nothing ties StartTime to EndTime; an end before the start is stored as given.
        /// </summary>
        public DateTime StartTime
        {
            get
            {
                return _startTime;
            }
            set
            {
                if(_startTime != value)
                {
                    _startTime = value;
                    OnPropertyChanged("StartTime");
                }
            }
        }

        public DateTime EndTime
        {
            get
            {
                return _endTime;
            }
            set
            {
                if (_endTime != value)
                {
                    _endTime = value;
                    OnPropertyChanged("EndTime");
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
                    // CustomSelected fires only on the change to true, and before SwitchVisible's
                    // own notice; hiding the switch raises SwitchVisible alone.
                    if(value)
                        OnPropertyChanged("CustomSelected");    
                    OnPropertyChanged("SwitchVisible");
                }
            }
        }
        public ReportDateFilterDisplay SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (_selectedItem != value)
                {
                    // The field is set first so the switch logic and any listener to the
                    // SwitchVisible or CustomSelected notice see the new selection.
                    _selectedItem = value;

                    // The preset 14, 21 and 28 day ranges appear to share Custom's Value, so Name
                    // separates them from a real custom range. A null selection hides the switch.
                    if (_selectedItem != null && _selectedItem.Value == ReportDateFilterDisplay.Custom.Value && _selectedItem.Name != ReportDateFilterDisplay.Last14Days.Name
                        && _selectedItem.Name != ReportDateFilterDisplay.Last21Days.Name
                        && _selectedItem.Name != ReportDateFilterDisplay.Last28Days.Name)
                        SwitchVisible = true;
                    else
                        SwitchVisible = false;


                    // SelectedItem's own notice comes last; e.g. moving from a preset to a real
                    // custom range raises CustomSelected, then SwitchVisible, then SelectedItem.
                    OnPropertyChanged("SelectedItem");
                }
            }
        }



        /// <summary>
        /// Replacing the collection does not touch SelectedItem, which may then hold an item not in
        /// the new list.
        /// </summary>
        public ObservableCollection<ReportDateFilterDisplay> SourceItems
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
