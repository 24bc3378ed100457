/*
 * Show overloads that take a delay: each resolves IViewService and passes the matching presenter
 * Show call to RunOnUIThread with that delay.
 */
using System;
using Intersoft.Fensalix;
namespace cyleTec
{
	public static class MessagePresenterExtension
	{
		public static void Show(this IMessagePresenter messagePresenter, string message, int delay)
		{
			ServiceProvider.GetService<IViewService>().RunOnUIThread(() => messagePresenter.Show(message), delay);
		}

		public static void Show(this IMessagePresenter messagePresenter, string message, string title, string[] buttons, Action<int> actionCallback, int delay)
		{
			ServiceProvider.GetService<IViewService>().RunOnUIThread(() => messagePresenter.Show(message, title, buttons, actionCallback), delay);
		}
	}
}
