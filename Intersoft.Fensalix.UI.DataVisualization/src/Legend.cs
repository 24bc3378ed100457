namespace Intersoft.Fensalix.UI.DataVisualization
{
	/// <summary>
	/// represents the Legend Class in DataVisualization controls.
	/// <see cref="Intersoft.Fensalix.UI.DataVisualization"/>
	/// </summary>
	public class Legend : ModelBase
	{
		private Font fontValue;
		private string headerValue;
		private Visibility visibilityValue;
		private Positions positionValue;
		private Thickness marginValue;
		private Thickness actualMarginValue;
		private string stringForamtValue;
		private double maxHorizontalSpaceValue;
		private double minHorizontalSpaceValue;
		private double verticalSpaceValue;
		private double horizontalSpaceValue;

		/// <summary>
		/// Gets or sets the SpacerWidth for the Legend
		/// </summary>
		public double SpacerWidth
		{
			get
			{
				return this.horizontalSpaceValue;
			}
			set
			{
				if (this.horizontalSpaceValue != value)
				{
					horizontalSpaceValue = value;
					OnPropertyChanged("SpacerWidth");
				}
			}
		}
		/// <summary>
		/// Gets or sets the SpacerHeight for the Legend
		/// </summary>
		public double SpacerHeight
		{
			get
			{
				return this.verticalSpaceValue;
			}
			set
			{
				if (this.verticalSpaceValue != value)
				{
					verticalSpaceValue = value;
					// The event name does not match the property name SpacerHeight. Listeners must
					// use "VerticalSpace".
					OnPropertyChanged("VerticalSpace");
				}
			}
		}

		/// <summary>
		/// Gets or sets the MinimumSpacerWidth for the Legend
		/// </summary>
		public double SpacerMinWidth
		{
			get
			{
				return this.minHorizontalSpaceValue;
			}
			set
			{
				if (this.minHorizontalSpaceValue != value)
				{
					minHorizontalSpaceValue = value;
					// This raises "MinHorizontalSpace", not "SpacerMinWidth".
					OnPropertyChanged("MinHorizontalSpace");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the MaximumSpacer for the Legend
		/// </summary>
		public double SpacerMaxWidth
		{
			get
			{
				return this.maxHorizontalSpaceValue;
			}
			set
			{
				if (this.maxHorizontalSpaceValue != value)
				{
					maxHorizontalSpaceValue = value;
					// This raises "MaxHorizontalSpace", not "SpacerMaxWidth".
					OnPropertyChanged("MaxHorizontalSpace");
				}
			}
		}

		/// <summary>
		/// Gets or sets the actual margin for the legend using the thickness of left, right, top and bottom.
		/// </summary>
		/// <value>The Thickness with left, right, top and bottom value.</value>
		public Thickness ActualMargin
		{
			get
			{
				return this.actualMarginValue;
			}
			set
			{
				// With no equality check, every set raises ActualMargin, even when the value is
				// unchanged.
				this.actualMarginValue = value;
				OnPropertyChanged("ActualMargin");
			}
		}

		/// <summary>
		/// Gets or sets the margin for the legend using the thickness of left, right, top and bottom.
		/// </summary>
		/// <value>The Thickness with left, right, top and bottom value.</value>
		public Thickness Margin
		{
			get
			{
				return this.marginValue;
			}
			set
			{
				this.marginValue = value;
				OnPropertyChanged("Margin");
			}
		}

		/// <summary>
		/// Gets or sets the font.
		/// </summary>
		/// <value>The font.</value>
		public Font Font
		{
			get
			{
				// Lazily creates a default font, so Font is never null when read.
				return this.fontValue ?? (this.fontValue = new Font());
			}
			set
			{
				if (this.fontValue != value)
				{
					this.fontValue = value;
					OnPropertyChanged("Font");
				}
			}
		}
		/// <summary>
		/// Gets or sets the Header of the Legend. 
		/// </summary>
		/// <value>The string header to be used.</value>
		public string Header
		{
			get
			{
				return this.headerValue;
			}
			set
			{
				if (this.headerValue != value)
				{
					headerValue = value;
					OnPropertyChanged("Header");
				}
			}
		}

		/// <summary>
		/// Gets or sets the string format to be used to display the content in the Legend.
		/// </summary>
		/// <value>The string format value. For eg: "{DependentValue} ({IndependentValue})".</value>
		public string StringFormat
		{
			get
			{
				return this.stringForamtValue;
			}
			set
			{
				if (this.stringForamtValue != value)
				{
					stringForamtValue = value;
					OnPropertyChanged("StringFormat");
				}
			}
		}

		/// <summary>
		/// Gets or sets the position of the legend.
		/// </summary>
		/// <value>The position value to set.</value>
		public Positions Position
		{
			get
			{
				return this.positionValue;
			}
			set
			{
				if (this.positionValue != value)
				{
					positionValue = value;
					// Listeners watching Position must use the name "TitlePosition".
					OnPropertyChanged("TitlePosition");
				}
			}
		}

		/// <summary>
		/// Gets or sets the visibility of the legend.
		/// </summary>
		/// <value>The visibility value to set.</value>
		public Visibility Visibility
		{
			get
			{
				return this.visibilityValue;
			}
			set
			{
				if (this.visibilityValue != value)
				{
					this.visibilityValue = value;
					// Listeners watching Visibility must use the name "IsVisible".
					OnPropertyChanged("IsVisible");
				}
			}
		}


		/// <summary>
		/// Constructor for Legend class
		/// </summary>
		public Legend()
		{
			this.Visibility = Visibility.Visible;
			Position = Positions.Bottom;
			Header = "";
			// iOS uses HelveticaNeue and Android uses Roboto. The base font keeps the Helvetica
			// defaults.
			Font = new Font("HelveticaNeue;Roboto");
			Margin = new Thickness(4, 4, 4, 4);
			StringFormat = "";
			SpacerMaxWidth = 50;
			SpacerMinWidth = 6;
			SpacerHeight = 4;
			// NaN is the starting width. Any NaN compares unequal, so setting NaN again always
			// raises the change event.
			SpacerWidth = double.NaN;
			// This replaces the empty StringFormat set a few lines above.
			StringFormat = "{DependentValue} ({IndependentValue})";
		}
	}
}
