// The fragments that 038's payment and transaction activities look for (norroRen.Android.Fragments, imported by
// PaymentActivity and TransactionActivity): no part holds that namespace's classes; 038's activities are another
// version of 036's, and 036 holds these two fragments, with the members these activities read, as
// cymeTia.Android.Fragments.*. The aliases name them as 038's files do.
global using PaymentMasterDetailFragment = cymeTia.Android.Fragments.PaymentMasterDetailFragment;
global using TransactionStatusFragment = cymeTia.Android.Fragments.TransactionStatusFragment;
