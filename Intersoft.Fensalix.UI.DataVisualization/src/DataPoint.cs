namespace Intersoft.Fensalix.UI.DataVisualization
{
	/// <summary>
	/// Represents a point in the chart.
	/// </summary>
	public class DataPoint : IDataPoint
	{
		private Point renderPointValue;
		/// <summary>
		/// Kept as object, so the y-value may be any type. Callers must convert it themselves.
		/// </summary>
		private object dependentValue;
		private double independentValue;
		private double staticIndependentValue;

		/// <summary>
		/// Initialize a new instance of DataPoint.
		/// </summary>
		public DataPoint()
		{
		}

		/// <summary>
		/// Constructor for DataPoint class allows setting the values in the datapoint initialization
		/// </summary>
		/// <param name="dependentValue">Odinate value of the point in the chart </param>
		/// <param name="independentValue">Absissca value of the point in the chart</param>
		public DataPoint(object dependentValue, double independentValue)
		{
			DependentValue = dependentValue;
			IndependentValue = independentValue;
			// StaticIndependentValue starts equal to IndependentValue. Later changes to
			// IndependentValue leave it at the value the point was built with.
			StaticIndependentValue = independentValue;
		}

		/// <summary>
		/// Gets or sets the rendenpoint value of the point after the transformation.
		/// </summary>
		/// <value>The Point value.</value>
		public Point RenderPoint
		{
			// Lazily creates an empty Point on first read, so RenderPoint never returns null
			// unless null is set and nothing reads it again. Setting null makes the next read
			// create a fresh Point.
			get { return renderPointValue ?? (renderPointValue = new Point()); }
			set { renderPointValue = value; }
		}

		/// <summary>
		/// Gets or sets the DependentValue.
		/// </summary>
		/// <value>The DependentValue.</value>
		/// <remarks>
		/// Indicates the y-value
		/// </remarks>
		public object DependentValue
		{
			get { return dependentValue; }
			set { dependentValue = value; }
		}

		/// <summary>
		/// Gets or sets IndependentValue.
		/// </summary>
		/// <value>The IndependentValue.</value>
		/// <remarks>
		/// Indicates the x-value.
		/// </remarks>
		public double IndependentValue
		{
			get { return independentValue; }
			set { independentValue = value; }
		}
		
		/// <summary>
		/// Gets or sets the StaticIndependentValue.
		/// </summary>
		/// <value>The StaticIndependentValue.</value>
		/// <remarks>
		/// Indicates the x-value.
		/// </remarks>
		public double StaticIndependentValue
		{
			get { return staticIndependentValue; }
			set { staticIndependentValue = value; }
		}
	}
}
