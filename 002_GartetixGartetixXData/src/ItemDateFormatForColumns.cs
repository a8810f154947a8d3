using System.ComponentModel;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The date formats of the report item columns; the description holds the format string.
	/// </summary>
	public enum ItemDateFormatForColumns
	{
		/// <summary>
		/// Day, month and year with dots.
		/// </summary>
		[Description("dd.MM.yyyy")]
		DateFormatOne
	}
}
