using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using cyleTec;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Xunit;

namespace PointOfSale.Tests
{
    /// <summary>
    /// Rules of 035's screens that their own view models keep (what they show and when they load). They share the app
    /// container with the other 035 tests.
    /// </summary>
    [Collection("035 app container")]
    public class ViewModelMendTests
    {
        [Fact]
        public async Task AStockCountScreenWithoutAnOutletLoadsAgainLater()
        {
            Container.Current.RegisterInstance(new CommerceAppSettings { GeneralSettings = new GeneralSetting() });
            Container.Current.RegisterInstance(new AppViewModel());
            var sessions = new OpnameListViewModel();

            // No outlet id is set: each load fails as a load does, hiding its loader, and the next one runs.
            await sessions.LoadData();
            await new OpnameAddViewModel().LoadData();

            Assert.False(sessions.IsLoading);
        }
    }
}
