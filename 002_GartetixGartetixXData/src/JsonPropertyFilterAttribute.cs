using System;

namespace AlsaVio.AlsaVio.Data
{
	/// <summary>
	/// Marks a property for the JSON export filters: written for all customers, or only for the
	/// named customer.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class JsonPropertyFilterAttribute : Attribute
	{
		/// <summary>
		/// The customer the property is written for.
		/// </summary>
		public string ForCustomer { get; set; }

		/// <summary>
		/// True when the property is written for every customer.
		/// </summary>
		public bool ForAll { get; set; }
	}
}
