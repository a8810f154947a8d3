namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The statuses a report passes through.
	/// </summary>
	public enum ReportStatusType
	{
		/// <summary>
		/// Draft.
		/// </summary>
		Draft,

		/// <summary>
		/// Concept.
		/// </summary>
		Concept,

		/// <summary>
		/// Clearance.
		/// </summary>
		Clearance,

		/// <summary>
		/// Working basis.
		/// </summary>
		WorkingBasis,

		/// <summary>
		/// Rework.
		/// </summary>
		Rework,

		/// <summary>
		/// Sent.
		/// </summary>
		Sent,

		/// <summary>
		/// First revision.
		/// </summary>
		Revision1,

		/// <summary>
		/// Second revision.
		/// </summary>
		Revision2,

		/// <summary>
		/// Complement and adjustment.
		/// </summary>
		ComplementAndAdjustment,

		/// <summary>
		/// Revision.
		/// </summary>
		Revision,

		/// <summary>
		/// Draft, German wording.
		/// </summary>
		DraftGerman,

		/// <summary>
		/// Final.
		/// </summary>
		Final
	}
}
