namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// An agenda of a meeting of a report collection.
	/// </summary>
	public class Agenda
	{
		/// <summary>
		/// The AgendaID column in table Agenda.
		/// </summary>
		public int AgendaID { get; set; }

		/// <summary>
		/// The report collection the row belongs to.
		/// </summary>
		public int ReportCollectionID { get; set; }

		public ReportCollection ReportCollection { get; set; }
	}
}
