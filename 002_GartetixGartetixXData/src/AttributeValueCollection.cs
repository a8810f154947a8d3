using System;
using System.Collections.Generic;
using System.Linq;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The attribute values of a project or a report collection as a property grid shows them
	/// (through AttributeValueCollectionConverter): one row per value.
	/// </summary>
	public class AttributeValueCollection
	{
		/// <summary>
		/// Wraps aAttributeValues (none when null) of the object with ID aOwnerId, which belongs
		/// to project aProjectId; a project passes no aProjectId, as it is its own project.
		/// </summary>
		public AttributeValueCollection(IEnumerable<AttributeValue> aAttributeValues, int aOwnerId, int aProjectId = 0)
		{
			AttributeValues = aAttributeValues?.ToList() ?? new List<AttributeValue>();
			OwnerID = aOwnerId;
			ProjectID = aProjectId == 0 ? aOwnerId : aProjectId;
		}

		#region Fields and properties

		/// <summary>
		/// The wrapped values.
		/// </summary>
		public List<AttributeValue> AttributeValues { get; }

		/// <summary>
		/// The ID of the project or report collection that holds the values.
		/// </summary>
		public int OwnerID { get; }

		/// <summary>
		/// The ID of the project whose attributes the values are for.
		/// </summary>
		public int ProjectID { get; }

		#endregion

		/// <summary>
		/// The values, separated by semicolons, as the collapsed grid row shows them.
		/// </summary>
		public override string ToString()
		{
			return String.Join("; ", AttributeValues.Select(s => s.Value));
		}
	}
}
