using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A user of the program.
	/// </summary>
	public class User
	{
		/// <summary>
		/// The UserID column in table Users.
		/// </summary>
		public int UserID { get; set; }

		/// <summary>
		/// The name the user signs in and is shown with.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string UserName { get; set; }
	}
}
