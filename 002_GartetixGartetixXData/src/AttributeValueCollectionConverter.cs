/*
 * Builds the grid's view of an AttributeValueCollection. ConvertTo gives the collapsed text
 * through the collection's ToString. GetProperties makes one descriptor per wrapped value, in list
 * order. Each descriptor reads and writes the Value of that AttributeValue object itself, so grid
 * edits change the wrapped values directly, and nothing here saves them. Any other value or target
 * type falls back to ExpandableObjectConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Lets a property grid show an AttributeValueCollection: collapsed as its text, expanded
	/// as one editable row per value, named after the value's attribute.
	/// </summary>
	public class AttributeValueCollectionConverter : ExpandableObjectConverter
	{
		/// <inheritdoc/>
		public override object ConvertTo(ITypeDescriptorContext aContext, CultureInfo aCulture, object aValue, Type aDestinationType)
		{
			if (aDestinationType == typeof(string) && aValue is AttributeValueCollection lCollection)
			{
				return lCollection.ToString();
			}
			return base.ConvertTo(aContext, aCulture, aValue, aDestinationType);
		}

		/// <inheritdoc/>
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext aContext, object aValue, System.Attribute[] aAttributes)
		{
			if (!(aValue is AttributeValueCollection lCollection))
			{
				return base.GetProperties(aContext, aValue, aAttributes);
			}
			// The list holds the same AttributeValue objects the collection was built from, so a
			// descriptor edits those instances.
			return new PropertyDescriptorCollection(lCollection.AttributeValues.Select(s => (PropertyDescriptor)new AttributeValueDescriptor(s)).ToArray());
		}

		#region AttributeValueDescriptor class

		/// <summary>
		/// One grid row: the Value of one attribute value.
		/// </summary>
		private class AttributeValueDescriptor : PropertyDescriptor
		{
			private readonly AttributeValue _attributeValue;

			/// <summary>
			/// The row is named after the attribute when that navigation is loaded; otherwise it
			/// becomes, for example, "Attribute 7" for AttributeID 7.
			/// </summary>
			public AttributeValueDescriptor(AttributeValue aAttributeValue)
				: base(aAttributeValue.Attribute?.AttributeName ?? "Attribute " + aAttributeValue.AttributeID, null)
			{
				_attributeValue = aAttributeValue;
			}

			public override Type ComponentType => typeof(AttributeValueCollection);

			public override bool IsReadOnly => false;

			public override Type PropertyType => typeof(string);

			public override bool CanResetValue(object aComponent) => false;

			public override object GetValue(object aComponent) => _attributeValue.Value;

			public override void ResetValue(object aComponent) { }

			public override void SetValue(object aComponent, object aValue)
			{
				// A value that is not a string is stored as null.
				_attributeValue.Value = aValue as string;
				OnValueChanged(aComponent, EventArgs.Empty);
			}

			public override bool ShouldSerializeValue(object aComponent) => false;
		}

		#endregion
	}
}
