/*
 * A single date-time picker captioned "Date" that reads and writes the bound Date value two-way,
 * with the field itself named ReservationDate.
 */
using System;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix;

namespace cyleTec.Models
{
    [Form(Title = "")]
    public class SyncInfoTime
    {
        [Section]
        public static DetailSection Detail;

        public class DetailSection
        {
	
			[Display(Caption = "Date")]
			[Editor(EditorType.DateTimePicker)]
			[Binding(Path = "Date", Mode = BindingMode.TwoWay)]	
			public static DateTime ReservationDate;
		}

    }
}
