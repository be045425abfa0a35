/*
 * Lets design-time serialization recreate a CategoryItem by offering an InstanceDescriptor that
 * points at the type's parameterless constructor.
 */
using System;
using System.ComponentModel;

namespace Midevan.OutlookBar {
	
	internal class CategoryItemTypeConverter : TypeConverter {
		
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) {
			if (destType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor)) return true;
			return base.CanConvertTo(context, destType);
		}
		
		public override object ConvertTo(
			ITypeDescriptorContext context, 
			System.Globalization.CultureInfo culture, 
			object value, 
			Type destType
		) {
			if (destType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor)) {
				System.Reflection.ConstructorInfo ctor = typeof(CategoryItem).GetConstructor(new Type[] {});
				// No arguments are passed and isComplete is false, so the descriptor does not
				// capture the value's state and properties must be serialized separately.
				return new System.ComponentModel.Design.Serialization.InstanceDescriptor(ctor, null, false);
			}
			return base.ConvertTo(context, culture, value, destType);
		}
		
	}
	
}
