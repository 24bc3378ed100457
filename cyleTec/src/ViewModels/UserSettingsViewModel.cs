/*
 * Edits the settings object held by CommerceAppSettings directly. The constructor attaches it to a
 * new entity container and begins an edit. Cancel rolls the edit back before the base cancel runs.
 * Save validates the item, applies a changed language, ends the edit, stores the item through the
 * user settings service and reports the outcome in a toast. Dispose detaches the item from the
 * container.
 */
using System;
using System.ComponentModel;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Infrastructure;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
	public class UserSettingsViewModel : EditorViewModelBase<UserSettings>
	{
		public UserSettingsViewModel()
		{
			// Changes are made on the object returned by CommerceAppSettings.UserSettings.
			// BeginEdit below is what lets Cancel undo them.
			Item = CommerceAppSettings.UserSettings;
			EntityContainer = new EntityContainer();
			EntityContainer.AttachEntity(Item);

			Item.BeginEdit();

			Title = Resources.GetString( "EditSettingsTitle" );
		}

		CommonAppService ApplicationService
		{
			get { return (CommonAppService)GetService<IApplicationService>(); }
		}

		CommerceAppSettings CommerceAppSettings
		{
			get { return Container.Current.Resolve<CommerceAppSettings>(); }
		}

		EntityContainer EntityContainer
		{
			get;
			set;
		}

		public override Type FormMetadataType
		{
			get { return typeof( UserSettingsFormMetadata ); }
		}

		bool IsLanguageChanged
		{
			get;
			set;
		}

		protected override void Dispose( bool isDisposing )
		{
			base.Dispose( isDisposing );

			if (isDisposing)
			{
				EntityContainer.RemoveEntity( Item );
				EntityContainer = null;
			}
		}

		protected override void ExecuteCancel( object parameter )
		{
			Item.CancelEdit();
			base.ExecuteCancel( parameter );
		}

		/// <summary>
		/// Validation errors show ErrorMessage and leave the edit open. The language is applied and
		/// the edit ended before the save call, so both stay in effect even if saving throws.
		/// </summary>
		protected override async void ExecuteSave( object parameter )
		{
			Validate();

			if (!HasErrors)
			{
				if (IsLanguageChanged)
				{
					ApplicationService.InitializeLanguage( Item.Language );
				}

				Item.EndEdit();
				try
				{
					await GetService<IUserSettingsService>().Save( Item );
				}
				catch ( Exception ex )
				{
					ToastPresenter.Show( ex.Message );
					return;
				}

				ToastPresenter.Show( Resources.GetString( "ChangesSaved" ) );
			}
			else
			{
				ToastPresenter.Show( ErrorMessage );
			}
		}

		/// <summary>
		/// Any Language change sets the flag, even if the value is later changed back. The flag is
		/// never cleared in this class.
		/// </summary>
		protected override void OnItemPropertyChanged( PropertyChangedEventArgs e )
		{
			base.OnItemPropertyChanged( e );

			if (e.PropertyName == "Language")
			{
				IsLanguageChanged = true;
			}
		}
	}
}
