/*
 * Builds the list of payment buttons shown at checkout and turns a tapped button into a payment on
 * the current transaction. The constructor first reads the store's merchant settings for several
 * gateway ids to learn which wallets are configured. It then adds a group for each method switched
 * on in the store's POS payment settings and, for most methods, in the app's payment settings too.
 * If the order's selected discount limits payments, the list is rebuilt with only the allowed
 * methods, and a missing cash option sets HideQuickCash. ExecuteSelect matches the tapped group by
 * its display name against the labels used in the constructor, so both places must use the same
 * strings.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Services;
using cyleTec.ViewModels.CheckOut;
using cyleTec.ViewModels.Profile;
using cyleTec.Views;

#endregion

namespace cyleTec.ViewModels{
  public class PaymentTypeGroupViewModel: EditableListViewModelBase<PaymentTypeGroup>{
    public PaymentTypeGroupViewModel(){
      // These flags record whether a gateway has usable merchant configuration and gate both the
      // default list and the discount-filtered list. They start false, so anything skipped or
      // thrown below leaves them false.
      var hasYap = false;
      var hasGo = false;
      var hasLink = false;
      var hasShopee = false;
      var hasYukk = false;
      // An exception anywhere in this block is swallowed. Flags set before the throw keep their
      // values and later ones stay false; for example, a throw while parsing the id-17 JSON leaves
      // hasLink, hasGo and hasYap as set but never sets hasShopee or hasYukk.
      try{
        // Each lookup takes the first merchant setting with that gateway id, or null if there is
        // none. Id 10 feeds hasYap, 11 feeds hasGo, 23 feeds hasLink, 28 feeds hasShopee and 29
        // feeds hasYukk.
        var storeMerchantSetting = CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 10);
        var storeMerchantSetting2 = CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 11);
        var storeMerchantSetting3 = CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 17);
        var storeMerchantSetting4 = CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 23);
        var storeMerchantSetting5 = CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 28);
        var storeMerchantSetting6 = CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 29);
        // LinkAja and GO-PAY count as configured only when their setting exists with a non-empty
        // MerchantId.
        if (storeMerchantSetting4 != null && !string.IsNullOrEmpty(storeMerchantSetting4.MerchantId)) hasLink = true;
        if (storeMerchantSetting2 != null && !string.IsNullOrEmpty(storeMerchantSetting2.MerchantId)) hasGo = true;
        // The id-10 setting counts only when its PropertiesModel is PosMerchantSettings and one
        // register entry matches this device's RegisterId, compared as strings, with a non-empty
        // MID. For example, app RegisterId "5" matches an entry with RegisterId 5 and MID "A1".
        // hasYap gates OVO, not the Yap button.
        if (storeMerchantSetting != null && storeMerchantSetting.PropertiesModel is PosMerchantSettings){
          var posMerchantSettings = storeMerchantSetting.PropertiesModel as PosMerchantSettings;
          if (posMerchantSettings.RegisterSettings != null)
            if (posMerchantSettings.RegisterSettings.FirstOrDefault(o => o.RegisterId.ToString() == CommerceAppSettings.RegisterId && !string.IsNullOrEmpty(o.MID)) != null)
              hasYap = true;
        }
        if (storeMerchantSetting3 != null){
          var danaMerchantSettings = SimpleJson.DeserializeObject<DanaMerchantSettings>(storeMerchantSetting3.Properties);
          if (danaMerchantSettings != null){
            var text = danaMerchantSettings.ShopId;
          }
        }
        // A store-level MerchantId is enough for the QRIS wallet. Without one, the Properties JSON
        // is parsed and the outlet entry whose OutletId string equals the app's OutletId must
        // carry a non-empty MerchantId.
        if (storeMerchantSetting5 != null){
          if (!string.IsNullOrEmpty(storeMerchantSetting5.MerchantId))
            hasShopee = true;
          if (!hasShopee){
            var shopeePayMerchantSettings = SimpleJson.DeserializeObject<ShopeePayMerchantSettings>(storeMerchantSetting5.Properties);
            if (shopeePayMerchantSettings != null && shopeePayMerchantSettings.OutletSettings != null){
              var storeMerchantSetting7 = shopeePayMerchantSettings.OutletSettings.FirstOrDefault(o => o.OutletId.ToString() == CommerceAppSettings.OutletId);
              if (storeMerchantSetting7 != null && !string.IsNullOrEmpty(storeMerchantSetting7.MerchantId)) hasShopee = true;
            }
          }
        }
        // Yukk needs only the setting to exist; its MerchantId is not checked.
        if (storeMerchantSetting6 != null) hasYukk = true;
      } catch{
        // ignored
      }
      // This is the default list. The order of the Add calls is the order of the buttons.
      var collection = new List<PaymentTypeGroup>();
      // Cash and the other classic methods need both the store-level switch and the app-level
      // Enable flag.
      if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.CashEnabled && CommerceAppSettings.PaymentSettings.EnableCash) collection.Add(new PaymentTypeGroup(Resources.GetString("Cash"), "Pay_Cash.png"));
      // The credit card button also needs a gateway service in the "credit_card" category.
      if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.CreditCardEnabled && CommerceAppSettings.PaymentSettings.EnableCreditCard)
        if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.SupportedPaymentGatewayServices.Where(o => o.Category == "credit_card").FirstOrDefault() != null) collection.Add(new PaymentTypeGroup(Resources.GetString("CreditCard"), "CyleTecPayIcon.png"));
      if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.ExternalCreditEnabled && CommerceAppSettings.PaymentSettings.EnableExternalCredit) collection.Add(new PaymentTypeGroup(Resources.GetString("ExternalCredit"), "Pay_CC.png"));
      if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.ExternalDebitEnabled && CommerceAppSettings.PaymentSettings.EnableExternalDebit) collection.Add(new PaymentTypeGroup(Resources.GetString("ExternalDebit"), "Pay_CC.png"));
      if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.GiftCardEnabled && CommerceAppSettings.PaymentSettings.EnableGiftCard) collection.Add(new PaymentTypeGroup(Resources.GetString("GiftCard"), "pay_Giftcard.png"));
      if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.CustomPaymentEnabled && CommerceAppSettings.PaymentSettings.EnableCustomPayment) collection.Add(new PaymentTypeGroup(Resources.GetString("CustomPayment"), "Pay_Custom.png"));
      if (hasYap && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.OvoEnabled) collection.Add(new PaymentTypeGroup("OVO", "ovo.jpg"));
      // The Yap button depends only on a gateway service in the "yap" category, not on hasYap. An
      // exception here, such as a null service list, is swallowed so the remaining buttons are
      // still added.
      try{
        if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.SupportedPaymentGatewayServices.Where(o => o.Category == "yap").FirstOrDefault() != null) collection.Add(new PaymentTypeGroup("Yap", "Pay_yap.png"));
      } catch{
        // ignored
      }
      try{
        if (hasGo && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.GopayEnabled) collection.Add(new PaymentTypeGroup("GO-PAY", "Pay_gojek.png"));
      } catch{
        // ignored
      }
      // Tada is gated by the AppEcosystemListing resolved from the container plus the app flag,
      // not by the store's POS settings.
      if (Container.Current.Resolve<AppEcosystemListing>().TadaEnable && CommerceAppSettings.PaymentSettings.EnableTadaPayment) collection.Add(new PaymentTypeGroup("Tada", "tada.png"));
      // Dana and EDC Mandiri depend only on their store switch, with no merchant-setting check.
      if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.DanaEnabled) collection.Add(new PaymentTypeGroup("Dana", "dana.png"));
      if (hasLink && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.LinkAjaEnabled) collection.Add(new PaymentTypeGroup("LinkAja", "linkaja.png"));
      if (hasYukk && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.YukkEnabled) collection.Add(new PaymentTypeGroup("Yukk", "yukk.png"));
      if (hasShopee && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.ShopeePayEnabled) collection.Add(new PaymentTypeGroup("cyleTec Pay QRIS", "iconqris.png"));
      if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.EdcMandiriEnabled) collection.Add(new PaymentTypeGroup("EDC Mandiri", "edc_mandiri.png"));
      // A discount with a non-empty SupportedPaymentsModel replaces the default list entirely. On
      // this path Tada and Yap can never appear, and Ultra Voucher can appear only here.
      if (OrderViewModel.SelectedDiscount != null && OrderViewModel.SelectedDiscount.ConditionPropertyModel != null && OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel != null &&
          OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel.Any()){
        var useEdcMandiri = false;
        var hasCash = false;
        var useCauCustomPayment = false;
        var useChoiceExtDebit = false;
        var useChoiceExtCredit = false;
        var useChoiceCreditCard = false;
        var useGopay = false;
        var useDana = false;
        var useOvo = false;
        var useShopee = false;
        var useLinkAja = false;
        var useYukk = false;
        var useUltraVoucher = false;
        var useGiftCard = false;
        // Each supported entry may set several flags. The per-entry try means a failing entry
        // loses only its own remaining checks, and the loop goes on.
        foreach (var supportedPaymentModel in OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel)
          try{
            // The edc, cash, ultra-voucher and gift-card checks come before any continue, so they
            // run for every entry.
            if (supportedPaymentModel.Gateway == "edc_mandiri" && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.EdcMandiriEnabled) useEdcMandiri = true;
            if (supportedPaymentModel.Category == "cash" && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.CashEnabled && CommerceAppSettings.PaymentSettings.EnableCash) hasCash = true;
            if (supportedPaymentModel.Category == "ultra_voucher" || supportedPaymentModel.Category == "ultra_voucher_merchant")
              if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.UltraVoucherEnabled)
                useUltraVoucher = true;
            if (supportedPaymentModel.Category == "gift_card" && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.GiftCardEnabled && CommerceAppSettings.PaymentSettings.EnableGiftCard) useGiftCard = true;
            // A cyletec_pay entry in the credit or debit category both map to the single credit
            // card button, under the same three conditions the default list uses.
            if (supportedPaymentModel.Gateway == "cyletec_pay"){
              if (supportedPaymentModel.Category == "credit_card" || supportedPaymentModel.Category == "debit_card")
                if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.CreditCardEnabled && CommerceAppSettings.PaymentSettings.EnableCreditCard)
                  if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.SupportedPaymentGatewayServices.Where(o => o.Category == "credit_card").FirstOrDefault() !=
                      null)
                    useChoiceCreditCard = true;
            }
            // An entry with a PaymentTypeId is tried as custom, then external debit, then external
            // credit, and continue stops at the first match. An id found in both the debit and
            // credit type lists therefore enables only External Debit.
            if (supportedPaymentModel.PaymentTypeId != null){
              if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.CustomPaymentEnabled && CommerceAppSettings.PaymentSettings.EnableCustomPayment &&
                  CommerceAppSettings.PaymentSettings.ActivatedCustomPaymentTypes.FirstOrDefault(o => o.PaymentTypeId == supportedPaymentModel.PaymentTypeId) != null){
                useCauCustomPayment = true;
                continue;
              }
              // Both lists are rebuilt from CommerceAppSettings.PaymentTypes for each entry,
              // filtered by Gateway.
              var source = CommerceAppSettings.PaymentTypes.Where(o => o.Gateway == "external_debit").ToList();
              var source2 = CommerceAppSettings.PaymentTypes.Where(o => o.Gateway == "external_credit").ToList();
              if (source != null && source.Any() && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.ExternalDebitEnabled && CommerceAppSettings.PaymentSettings.EnableExternalDebit)
                if (source.FirstOrDefault(o => o.PaymentTypeId == supportedPaymentModel.PaymentTypeId) != null){
                  useChoiceExtDebit = true;
                  continue;
                }

              if (source2 != null && source2.Any() && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.ExternalCreditEnabled && CommerceAppSettings.PaymentSettings.EnableExternalCredit)
                if (source2.FirstOrDefault(o => o.PaymentTypeId == supportedPaymentModel.PaymentTypeId) != null){
                  useChoiceExtCredit = true;
                  continue;
                }
            }

            // Card-brand categories turn on External Credit without checking ExternalCreditEnabled
            // or EnableExternalCredit, unlike the PaymentTypeId path above.
            if (supportedPaymentModel.Category == "Visa" || supportedPaymentModel.Category == "MasterCard" || supportedPaymentModel.Category == "AMEX"){
              useChoiceExtCredit = true;
              continue;
            }

            // Each wallet needs the same merchant flag and store switch as in the default list,
            // and the entry's category must match. Once one matches, continue ends the checks for
            // that entry.
            if (hasGo && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.GopayEnabled && supportedPaymentModel.Category == "gopay"){
              useGopay = true;
              continue;
            }

            if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.DanaEnabled && supportedPaymentModel.Category == "dana"){
              useDana = true;
              continue;
            }

            if (hasYap && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.OvoEnabled && supportedPaymentModel.Category == "ovo"){
              useOvo = true;
              continue;
            }

            if (hasShopee && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.ShopeePayEnabled && supportedPaymentModel.Category == "shopeepay"){
              useShopee = true;
              continue;
            }

            if (hasLink && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.LinkAjaEnabled && supportedPaymentModel.Category == "linkaja"){
              useLinkAja = true;
              continue;
            }

            // Yukk is the last check, so no continue is needed after it.
            if (hasYukk && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.YukkEnabled && supportedPaymentModel.Category == "yukk") useYukk = true;
          } catch(Exception){
            // ignored
          }

        // The filtered list uses its own button order: cash, external credit, external debit,
        // custom, then wallets, credit card, Ultra Voucher, gift card and EDC Mandiri.
        collection = new List<PaymentTypeGroup>();
        // HideQuickCash becomes true only on this discount path when the discount does not allow
        // cash. Nothing here sets it back to false.
        if (hasCash) collection.Add(new PaymentTypeGroup(Resources.GetString("Cash"), "Pay_Cash.png"));else
          HideQuickCash = true;
        if (useChoiceExtCredit) collection.Add(new PaymentTypeGroup(Resources.GetString("ExternalCredit"), "Pay_CC.png"));
        if (useChoiceExtDebit) collection.Add(new PaymentTypeGroup(Resources.GetString("ExternalDebit"), "Pay_CC.png"));
        if (useCauCustomPayment) collection.Add(new PaymentTypeGroup(Resources.GetString("CustomPayment"), "Pay_Custom.png"));
        if (useDana) collection.Add(new PaymentTypeGroup("Dana", "dana.png"));
        if (useGopay) collection.Add(new PaymentTypeGroup("GO-PAY", "Pay_gojek.png"));
        if (useOvo) collection.Add(new PaymentTypeGroup("OVO", "ovo.jpg"));
        if (useShopee) collection.Add(new PaymentTypeGroup("cyleTec Pay QRIS", "iconqris.png"));
        if (useLinkAja) collection.Add(new PaymentTypeGroup("LinkAja", "linkaja.png"));
        if (useYukk) collection.Add(new PaymentTypeGroup("Yukk", "yukk.png"));
        if (useChoiceCreditCard) collection.Add(new PaymentTypeGroup(Resources.GetString("CreditCard"), "CyleTecPayIcon.png"));
        if (useUltraVoucher) collection.Add(new PaymentTypeGroup("Ultra Voucher", "uv.png"));
        if (useGiftCard) collection.Add(new PaymentTypeGroup(Resources.GetString("GiftCard"), "pay_Giftcard.png"));
        if (useEdcMandiri) collection.Add(new PaymentTypeGroup("EDC Mandiri", "edc_mandiri.png"));
        // An empty list is still assigned below. The warning appears only if a MessagePresenter is
        // available.
        if (collection.Count == 0)
          if (AppViewModel.MessagePresenter != null)
            AppViewModel.MessagePresenter.Show("No payment methods available for the discount applied in this order.");
      }

      // The list is built once, during construction. Settings or discount changes made later do
      // not rebuild it unless a new instance is created.
      SourceItems = collection;
    }

    /// <summary>
    /// Read by the view to hide quick-cash controls. Set only by the discount filtering in the
    /// constructor.
    /// </summary>
    public bool HideQuickCash{ get; set; }
    /// <summary>
    /// Each read calls Container.Current.Resolve. The constructor reads this property many times.
    /// </summary>
    public CommerceAppSettings CommerceAppSettings => Container.Current.Resolve<CommerceAppSettings>();
    /// <summary>
    /// Must be assigned before a selection. ExecuteSelect does nothing past the quick-cash guard
    /// while it is null.
    /// </summary>
    public TransactionViewModel TransactionViewModel{ get; set; }
    /// <summary>
    /// Optional. When set, it receives a "Close" property notification after each handled
    /// selection.
    /// </summary>
    public TransactionViewModel PartialTransactionViewModel{ get; set; }
    public AppViewModel AppViewModel => Container.Current.Resolve<AppViewModel>();
    public OrderViewModel OrderViewModel => Container.Current.Resolve<OrderViewModel>();

    /// <summary>
    /// Runs the base selection first, then briefly blocks quick cash, then dispatches on the
    /// group's display name to create and add the matching payment.
    /// </summary>
    protected override void ExecuteSelect(object parameter){
      base.ExecuteSelect(parameter);
      try{
        // Quick cash is blocked right away and turned back on through a callback queued with
        // IViewService.RunOnUIThread, so a tap during that interval cannot add quick cash. If
        // TransactionViewModel is null, this line throws and the catch skips scheduling the
        // callback.
        TransactionViewModel.CannotExecuteAddQuickCash = true;
        GetService<IViewService>().RunOnUIThread(() =>{
          if (TransactionViewModel != null) TransactionViewModel.CannotExecuteAddQuickCash = false;
        }, 1000);
      } catch{
        // ignored
      }
      // Payments are added only in CheckOut view mode, and only when the parameter is a
      // PaymentTypeGroup.
      var paymentTypeGroup = parameter as PaymentTypeGroup;
      if (paymentTypeGroup != null && TransactionViewModel != null && TransactionViewModel.ViewMode == ViewMode.CheckOut){
        // While the bill acceptor reports money in deposit, every method except cash is refused
        // with the DepositInBA message. The early return also skips the Close notification.
        if (paymentTypeGroup.Name != Resources.GetString("Cash") && AppViewModel.BillAcceptorData != null && AppViewModel.BillAcceptorData.InDeposit > 0.0){
          MessagePresenter.Show(Resources.GetString("DepositInBA"));
          return;
        }

        // Cash goes through the bill acceptor when a device exists and is not disabled. Otherwise
        // a normal cash payment is added and DisableBillAcceptor is reset, so the next cash
        // selection uses the acceptor again if a device is present.
        if (paymentTypeGroup.Name == Resources.GetString("Cash")){
          if (AppViewModel.BillAcceptorDevice != null && !AppViewModel.DisableBillAcceptor){
            TransactionViewModel.AddBaPayment(TransactionViewModel.CreateCashPayment());
          } else{
            AppViewModel.DisableBillAcceptor = false;
            TransactionViewModel.AddCashPayment(TransactionViewModel.CreateCashPayment());
          }
        }

        // Localized labels are compared through Resources.GetString, and fixed labels as literals.
        // Each must equal the text the constructor used, or the tap does nothing.
        if (paymentTypeGroup.Name == Resources.GetString("CreditCard")) TransactionViewModel.AddCyleTecPayPayment(TransactionViewModel.CreatecyleTecPayment(), 0.0M);
        if (paymentTypeGroup.Name == "Yap") TransactionViewModel.AddYapPayment(TransactionViewModel.CreateYapPayment());
        if (paymentTypeGroup.Name == "GO-PAY") TransactionViewModel.AddGopayPayment(TransactionViewModel.CreateGopayPayment());
        if (paymentTypeGroup.Name == "OVO") TransactionViewModel.AddOvoPayment(TransactionViewModel.CreateOvoPayment(), 0.0M);
        // External credit, external debit and custom payments open a selection dialog with its
        // buttons hidden. The close callback is empty, so no payment is added in this method for
        // these options.
        if (paymentTypeGroup.Name == Resources.GetString("ExternalCredit"))
          TransactionViewModel.DialogPresenter.Show<CreditCardListViewModel>(new DialogOptions(Resources.GetString("SelectCreditCard")){
            HideButtons = true
          }, delegate {
                  });

        if (paymentTypeGroup.Name == Resources.GetString("ExternalDebit"))
          TransactionViewModel.DialogPresenter.Show<DebitCardListViewModel>(new DialogOptions(Resources.GetString("SelectDebitCard")){
            HideButtons = true
          }, delegate {
                  });

        if (paymentTypeGroup.Name == Resources.GetString("CustomPayment")) TransactionViewModel.DialogPresenter.Show<CustomPaymentTypeListViewModel>(new DialogOptions(Resources.GetString("SelectCustomPayment")){
          HideButtons = true
        }, delegate {
                        });

        if (paymentTypeGroup.Name == "Ultra Voucher") TransactionViewModel.AddUltraVoucherPayment(TransactionViewModel.CreateUltraVoucherPayment());
        if (paymentTypeGroup.Name == "Tada") TransactionViewModel.AddTadaPayment(TransactionViewModel.CreateTadaPayment());
        if (paymentTypeGroup.Name == "Dana") TransactionViewModel.AddDanaPayment(TransactionViewModel.CreateDanaPayment());
        if (paymentTypeGroup.Name == "LinkAja") TransactionViewModel.AddLinkAjaPayment(TransactionViewModel.CreateLinkAjaPayment());
        if (paymentTypeGroup.Name == "Yukk") TransactionViewModel.AddYukkPayment(TransactionViewModel.CreateYukkPayment());
        // The "cyleTec Pay QRIS" button adds a ShopeePay payment, matching the QRIS wallet gated
        // by hasShopee in the constructor.
        if (paymentTypeGroup.Name == "cyleTec Pay QRIS") TransactionViewModel.AddShopeePayPayment(TransactionViewModel.CreateShopeePayPayment());
        if (paymentTypeGroup.Name == "EDC Mandiri") TransactionViewModel.AddEdcMandiriPayment(TransactionViewModel.CreateEdcMandiriPayment());
        // Gift card shows its own payment view instead of creating a payment directly.
        if (paymentTypeGroup.Name == Resources.GetString("GiftCard")) TransactionViewModel.ShowGiftCardPayment();
        // Sent after every handled selection in checkout mode, including the ones that only open a
        // dialog.
        if (PartialTransactionViewModel != null) PartialTransactionViewModel.NotifyPropertyChanged("Close");
      }
    }
  }
}
