using System;
using System.ComponentModel;
using System.Reflection;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Helpers for enum values.
	/// </summary>
	public static class EnumHelper
	{
		/// <summary>
		/// Gives the text of the [Description] of the enum member aValue, or the member's name
		/// when it has none.
		/// </summary>
		public static string GetDescription(Enum aValue)
		{
			var lName = aValue.ToString();
			var lDescription = aValue.GetType().GetField(lName)?.GetCustomAttribute<DescriptionAttribute>();
			return lDescription?.Description ?? lName;
		}
	}
}
