/*
 * Lists the connection type of every device connection in AppViewModel, followed by an "All"
 * entry. Navigated rebuilds the list from DeviceConnections on each navigation.
 */
using cyleTec.DomainModels.Loyalty;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.ViewModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace cyleTec.ViewModels
{
    public class PeripheralListViewModel : ListViewModelBase<string>
    {
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var list = Container.Current.Resolve<AppViewModel>().DeviceConnections.Values.ToList();
            List<string> items = new List<string>();
            // Each connection adds its ConnectionTypeString, so two connections of the same type
            // produce two identical entries.
            foreach (var item in list)
            {
                items.Add(item.ConnectionTypeString);
            }

            // "All" is added last even when there are no connections, so the list always has at
            // least one item.
            items.Add("All");

            SourceItems = items;

        }
    }
}
