using System;

namespace Intersoft.Fensalix.Data
{
	/// <summary>
	/// Represents the entity metadata associated to this domain entity.
	/// </summary>
	[AttributeUsage( AttributeTargets.Class, AllowMultiple = false )]
	public class EntityMetadataAttribute : Attribute
	{
		private Type type;

		/// <summary>
		/// Initializes a new instance of the <see cref="EntityMetadataAttribute"/> class.
		/// </summary>
		/// <param name="type">The metadata type.</param>
		public EntityMetadataAttribute( Type type )
		{
			Type = type;
		}

		/// <summary>
		/// Gets or sets the type of the metadata.
		/// </summary>
		/// <value>The type of the metadata.</value>
		public Type Type
		{
			get { return type; }
			// Setter is private, so the metadata type can only come from the constructor argument
			// given where the attribute is applied.
			private set { type = value; }
		}
	}
}
