/*
 * Supplies the sales-channel filter for reports. ReportChannelFilterDisplay pairs a display name
 * with a filter value, and four shared static instances give the choices.
 * ChannelListFilterViewModel lists those four and preselects the channel passed in on navigation.
 * On selection it stores the choice and raises "Close" so the view can dismiss the picker.
 */
using cyleTec.DomainModels.Identity;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Data.ComponentModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyleTec.ViewModels
{
    public class ReportChannelFilterDisplay : ModelBase
    {
        public ReportChannelFilterDisplay() { }
        public ReportChannelFilterDisplay(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        private string _name;

        public string Name 
        {
            get { return _name; }
            set 
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        private string _value;
        public string Value 
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    _value = value;
                    OnPropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// All carries a null Value, while the others carry "web", "pos" and "social". These static
        /// instances are shared, so every list holds the same objects.
        /// </summary>
        public static ReportChannelFilterDisplay All = new ReportChannelFilterDisplay("All", null);
        public static ReportChannelFilterDisplay Online = new ReportChannelFilterDisplay("Online", "web");
        public static ReportChannelFilterDisplay PointOfSale = new ReportChannelFilterDisplay("Point Of Sale", "pos");
        public static ReportChannelFilterDisplay SocialMedia = new ReportChannelFilterDisplay("Social Media", "social");
    }

    public class ChannelListFilterViewModel : ListViewModelBase<ReportChannelFilterDisplay>
    {
        public ChannelListFilterViewModel() 
            : base()
        {
            List<ReportChannelFilterDisplay> result = new List<ReportChannelFilterDisplay>();
            result.Add(ReportChannelFilterDisplay.All);
            result.Add(ReportChannelFilterDisplay.Online);
            result.Add(ReportChannelFilterDisplay.PointOfSale);
            result.Add(ReportChannelFilterDisplay.SocialMedia);

            SourceItems = result;
        }

        /// <summary>
        /// The passed channel is matched against each item with Equals; if several match, the last
        /// one wins. Null data leaves no selection, and non-null data of another type throws on the
        /// cast.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            var channel = (ReportChannelFilterDisplay)parameter.Data;
            if (channel != null)
            {
                foreach (var i in this.SourceItems)
                {
                    if (i.Equals(channel))
                    {
                        this.SelectedItem = i;
                    }
                }
            }
        }

        /// <summary>
        /// A parameter that is not a ReportChannelFilterDisplay sets the selection to null, and
        /// "Close" is still raised.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
 	        base.ExecuteSelect(parameter);
            this.SelectedItem = parameter as ReportChannelFilterDisplay;
            this.OnPropertyChanged("Close");
        }
    }
    
}
