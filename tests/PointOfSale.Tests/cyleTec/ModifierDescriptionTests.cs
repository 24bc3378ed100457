using System;
using System.Collections.Generic;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Xunit;

namespace PointOfSale.Tests
{
    public class ModifierDescriptionTests
    {
        [Fact]
        public void ConstructDescription_LeadsWithTheCountOnlyWhenMoreThanOneIsPicked()
        {
            var modifier = new Modifier { Name = "Extra Cheese", Count = 1 };
            Assert.Equal("Extra Cheese", modifier.ConstructDescription());

            modifier.Count = 3;
            Assert.Equal("3x Extra Cheese", modifier.ConstructDescription());
        }

        [Fact]
        public void ClearingThePicks_LeavesARequiredGroupUnfulfilled()
        {
            var milk = new ModifierGroup { ModifierGroupId = Guid.NewGuid(), Name = "Milk", IsActive = true, MinSelection = 1, MaxSelection = 1 };
            var oat = new Modifier { ModifierId = Guid.NewGuid(), Name = "Oat Milk", IsActive = true, ModifierGroup = milk };
            var picker = new ProductModifierViewModel();
            picker.Navigated(new NavigatedParameter { Data = new List<ProductModifierGroup> { new ProductModifierGroup { ModifierGroup = milk } } });
            picker.SelectCommand.Execute(oat);
            Assert.True(picker.MinSelectionFulfilled);

            picker.ClearCommand.Execute(null);

            Assert.False(picker.MinSelectionFulfilled);
        }
    }
}
