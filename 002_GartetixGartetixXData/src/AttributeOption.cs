using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// One option of a list-based attribute.
	/// </summary>
	public class AttributeOption
	{
		/// <summary>
		/// The AttributeOptionID column in table AttributeOptions.
		/// </summary>
		public int AttributeOptionID { get; set; }

		/// <summary>
		/// The attribute the option belongs to.
		/// </summary>
		public int AttributeID { get; set; }

		/// <summary>
		/// The text of the option.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string OptionValue { get; set; }
	}
}
