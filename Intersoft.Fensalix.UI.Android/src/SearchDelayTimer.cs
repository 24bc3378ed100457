/*
 * A countdown timer whose ticks do nothing and whose finish calls the owning filter's
 * OnTimerFinish, which publishes the pending text as search text.
 */
using Android.Content;
using Android.OS;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.UI.Android;
using A = Intersoft.Fensalix.UI.Android.SearchableListAdapter;

class SearchDelayTimer : CountDownTimer
{
	internal A.SearchableListFilter Owner { get; set; }

	public SearchDelayTimer(A.SearchableListFilter owner, long delay, long interval)
	  : base(delay, interval)
	{
		Owner = owner;
	}

	public override void OnTick(long millisUntilFinished)
	{
	}

	public override void OnFinish()
	{
		Owner.OnTimerFinish();
	}
}
