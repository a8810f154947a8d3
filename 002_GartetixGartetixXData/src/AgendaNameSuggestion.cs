using System.ComponentModel;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The headlines suggested for an agenda; the description holds the headline.
	/// </summary>
	public enum AgendaNameSuggestion
	{
		/// <summary>
		/// An invitation.
		/// </summary>
		[Description("Invitation")]
		Invitation
	}
}
