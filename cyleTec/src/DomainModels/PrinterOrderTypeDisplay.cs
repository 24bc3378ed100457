/*
 * Name and value pair shown as a printer order type. Each setter raises a change notice only when
 * the new string differs. The two-argument constructor goes through the setters, so it fires both
 * notices.
 */
using Intersoft.AppFramework.Models;



namespace cyleTec.DomainModels
{
    public class PrinterOrderTypeDisplay : ModelBase
    {
		private string _name;
		public string Name  
		{
			get { return _name; }
			set 
			{
				if (_name != value) 
				{
					_name = value;
					OnPropertyChanged ("Name");
				}
			}
		}
		private string _value;
		public string Value  
		{
			get { return _value; }
			set 
			{
				if (_value != value) 
				{
					_value = value;
					OnPropertyChanged ("Value");
				}
			}
		}

		public PrinterOrderTypeDisplay()
		{
		}
		public PrinterOrderTypeDisplay(string name, string value)
		{
			Name = name;
			Value = value;
		}
	}
}
