using System;

using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;





namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents a StorePage entity.
	/// </summary>
	public class StorePage : EntityBase
	{
		#region Property Metadata

		#region StorePageId

		/// <summary>
		/// Metadata for property: StorePageId.
		/// </summary>
		public new static EntityProperty StorePageIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, Guid>("StorePageId", false, true, false, ""));

		/// <summary>
		/// Gets or sets the value of the StorePageId property for this instance.
		/// </summary>
		[PrimaryKey]
		public new Guid StorePageId
		{
			// The Guid key defaults to Guid.Empty until it is set. Two new pages left unset would
			// share one key.
			get { return (Guid)GetValue(StorePageIdPropertyMetadata); }
			set { SetValue(StorePageIdPropertyMetadata, value); }
		}
		#endregion StorePageId

		#region Handle

		/// <summary>
		/// Metadata for property: Handle.
		/// </summary>
		public new static EntityProperty HandlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, string>("Handle", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the Handle property for this instance.
		/// </summary>
		[MaxLength(255)]
		public new string Handle
		{
			// The handle is non-nullable and capped at 255 characters. It is not part of the key,
			// so nothing here stops two pages sharing a handle.
			get { return (string)GetValue(HandlePropertyMetadata); }
			set { SetValue(HandlePropertyMetadata, value); }
		}
		#endregion Handle

		#region Title

		/// <summary>
		/// Metadata for property: Title.
		/// </summary>
		public new static EntityProperty TitlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, string>("Title", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the Title property for this instance.
		/// </summary>
		public new string Title
		{
			// Title is separate from PageTitle below. The two may differ, and neither has a length
			// cap in this model.
			get { return (string)GetValue(TitlePropertyMetadata); }
			set { SetValue(TitlePropertyMetadata, value); }
		}
		#endregion Title

		#region Content

		/// <summary>
		/// Metadata for property: Content.
		/// </summary>
		public new static EntityProperty ContentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, string>("Content", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the Content property for this instance.
		/// </summary>
		public new string Content
		{
			// Content has no MaxLength, so page bodies of any size pass through this model
			// unchecked.
			get { return (string)GetValue(ContentPropertyMetadata); }
			set { SetValue(ContentPropertyMetadata, value); }
		}
		#endregion Content

		#region Template

		/// <summary>
		/// Metadata for property: Template.
		/// </summary>
		public new static EntityProperty TemplatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, string>("Template", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the Template property for this instance.
		/// </summary>
		[MaxLength(255)]
		public new string Template
		{
			// Template is a name of up to 255 characters, stored as a string and not as a link to
			// another entity.
			get { return (string)GetValue(TemplatePropertyMetadata); }
			set { SetValue(TemplatePropertyMetadata, value); }
		}
		#endregion Template

		#region PageTitle

		/// <summary>
		/// Metadata for property: PageTitle.
		/// </summary>
		public new static EntityProperty PageTitlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, string>("PageTitle", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the PageTitle property for this instance.
		/// </summary>
		public new string PageTitle
		{
			// PageTitle sits alongside MetaDescription as page metadata and is independent of
			// Title.
			get { return (string)GetValue(PageTitlePropertyMetadata); }
			set { SetValue(PageTitlePropertyMetadata, value); }
		}
		#endregion PageTitle

		#region MetaDescription

		/// <summary>
		/// Metadata for property: MetaDescription.
		/// </summary>
		public new static EntityProperty MetaDescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, string>("MetaDescription", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the MetaDescription property for this instance.
		/// </summary>
		public new string MetaDescription
		{
			// MetaDescription is non-nullable like the other text fields, though its length is not
			// limited here.
			get { return (string)GetValue(MetaDescriptionPropertyMetadata); }
			set { SetValue(MetaDescriptionPropertyMetadata, value); }
		}
		#endregion MetaDescription

		#region Visible

		/// <summary>
		/// Metadata for property: Visible.
		/// </summary>
		public new static EntityProperty VisiblePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, bool>("Visible", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the Visible property for this instance.
		/// </summary>
		public new bool Visible
		{
			// Visible is a plain flag, and VisibleDate below is nullable. The code does not tie
			// one to the other, so either can be set alone.
			get { return (bool)GetValue(VisiblePropertyMetadata); }
			set { SetValue(VisiblePropertyMetadata, value); }
		}
		#endregion Visible

		#region VisibleDate

		/// <summary>
		/// Metadata for property: VisibleDate.
		/// </summary>
		public new static EntityProperty VisibleDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, DateTime?>("VisibleDate", true, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the VisibleDate property for this instance.
		/// </summary>
		public new DateTime? VisibleDate
		{
			// Null means no date has been recorded. DateTime? keeps that state distinct from
			// DateTime.MinValue.
			get { return (DateTime?)GetValue(VisibleDatePropertyMetadata); }
			set { SetValue(VisibleDatePropertyMetadata, value); }
		}
		#endregion VisibleDate

		#region Properties

		/// <summary>
		/// Metadata for property: Properties.
		/// </summary>
		public new static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, string>("Properties", true, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the Properties property for this instance.
		/// </summary>
		public new string Properties
		{
			// Properties is a nullable free-form string with no declared format. Callers parse it
			// themselves and must handle null.
			get { return (string)GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
		}
		#endregion Properties

		#region CreatedBy

		/// <summary>
		/// Metadata for property: CreatedBy.
		/// </summary>
		public new static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, string>("CreatedBy", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the CreatedBy property for this instance.
		/// </summary>
		[MaxLength(255)]
		public new string CreatedBy
		{
			// The audit user is at most 255 characters and non-nullable, so it must be filled in
			// before a save.
			get { return (string)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}
		#endregion CreatedBy

		#region CreatedDate

		/// <summary>
		/// Metadata for property: CreatedDate.
		/// </summary>
		public new static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, DateTime>("CreatedDate", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the CreatedDate property for this instance.
		/// </summary>
		public new DateTime CreatedDate
		{
			// This is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
			// than null.
			get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
		#endregion CreatedDate

		#region ModifiedBy

		/// <summary>
		/// Metadata for property: ModifiedBy.
		/// </summary>
		public new static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, string>("ModifiedBy", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the ModifiedBy property for this instance.
		/// </summary>
		[MaxLength(255)]
		public new string ModifiedBy
		{
			// ModifiedBy follows the same rules as CreatedBy. The model does not update it
			// automatically.
			get { return (string)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}
		#endregion ModifiedBy

		#region ModifiedDate

		/// <summary>
		/// Metadata for property: ModifiedDate.
		/// </summary>
		public new static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, DateTime>("ModifiedDate", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the ModifiedDate property for this instance.
		/// </summary>
		public new DateTime ModifiedDate
		{
			// This is non-nullable like CreatedDate, so an unset value reads as DateTime.MinValue.
			get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}
		#endregion ModifiedDate

		#region IsDeleted

		/// <summary>
		/// Metadata for property: IsDeleted.
		/// </summary>
		public new static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, bool>("IsDeleted", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the IsDeleted property for this instance.
		/// </summary>
		public new bool IsDeleted
		{
			// IsDeleted is a soft-delete flag. A row marked deleted still exists, and queries must
			// filter on it themselves.
			get { return (bool)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}
		#endregion IsDeleted

		#region Timestamp

		/// <summary>
		/// Metadata for property: Timestamp.
		/// </summary>
		public new static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StorePage, byte[]>("Timestamp", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the Timestamp property for this instance.
		/// </summary>
		[MaxLength(8)]
		public new byte[] Timestamp
		{
			// This is an 8-byte row version used to detect concurrent edits. It should travel back
			// unchanged with an update and is not meant to be edited by hand.
			get { return (byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}
		#endregion Timestamp


		#region Initialization (Static and Non-Static)

		static StorePage()
		{
			// This forces relation setup the first time StorePage is used.
			_Initialize();
		}

		internal new static void _Initialize()
		{
			// This is shared relation registration and must be safe to repeat across entity types.
			EntityRelations.Initialize();
		}

		#endregion Initialization (Static and Non-Static)

		#endregion Property Metadata
	}
}
