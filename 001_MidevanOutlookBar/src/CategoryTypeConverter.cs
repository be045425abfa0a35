/*
 * Tells the designer's code serializer that a Category can become an InstanceDescriptor built on
 * its parameterless constructor. Generated code therefore creates each category with new
 * Category() and, because isComplete is false, then sets its properties one by one. Any other
 * destination type is left to the base converter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;

namespace Midevan.OutlookBar
{
	internal class CategoryTypeConverter : TypeConverter 
	{
		/// <summary>
		/// Can convert to specified type.
		/// </summary>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) 
		{
			if (destType == typeof(InstanceDescriptor)) 
			{
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		/// <summary>
		/// Convert to specified type.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType) 
		{
			if (destType == typeof(InstanceDescriptor)) 
			{
				System.Reflection.ConstructorInfo ci = typeof(Category).GetConstructor(new Type[0]);
				// A null argument list matches the zero-parameter constructor found above.
				return new InstanceDescriptor(ci, null, false);
			}
			return base.ConvertTo(context, culture, value, destType);
		}
	}
}
