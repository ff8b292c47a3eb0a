// Stand-in for the FormsUtils property-grid helpers that Form1 uses. No package registry serves
// that library, so this is the project's own small replacement, written from Form1's calls alone:
// properties in PropertyOrder, and read-only state decided by a provider method on the object.
using System;
using System.ComponentModel;
using System.Linq;

namespace FormsUtils
{
    /// <summary>Place of the property in the property grid, lowest first.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyOrderAttribute : Attribute
    {
        public PropertyOrderAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; }
    }

    /// <summary>Names a public method of the object that takes a PropertyAttributes and fills it in.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyAttributesProviderAttribute : Attribute
    {
        public PropertyAttributesProviderAttribute(string methodName)
        {
            MethodName = methodName;
        }

        public string MethodName { get; }
    }

    public class PropertyAttributes
    {
        public bool IsReadOnly { get; set; }
    }

    /// <summary>Hands the property grid the object's properties ordered by PropertyOrder, with the
    /// provider of each property asked whether it is read-only.</summary>
    public class PropertiesDeluxeTypeConverter : TypeConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptor[] properties = TypeDescriptor.GetProperties(value, attributes, true)
                .Cast<PropertyDescriptor>()
                .OrderBy(p => p.Attributes[typeof(PropertyOrderAttribute)] is PropertyOrderAttribute order ? order.Order : int.MaxValue)
                .Select(p => p.Attributes[typeof(PropertyAttributesProviderAttribute)] is PropertyAttributesProviderAttribute provider
                    ? new ProvidedPropertyDescriptor(p, value, provider.MethodName)
                    : p)
                .ToArray();
            return new PropertyDescriptorCollection(properties, true);
        }

        private class ProvidedPropertyDescriptor : PropertyDescriptor
        {
            private readonly PropertyDescriptor inner;
            private readonly object owner;
            private readonly string methodName;

            public ProvidedPropertyDescriptor(PropertyDescriptor inner, object owner, string methodName)
                : base(inner)
            {
                this.inner = inner;
                this.owner = owner;
                this.methodName = methodName;
            }

            public override bool IsReadOnly
            {
                get
                {
                    PropertyAttributes attributes = new PropertyAttributes();
                    owner.GetType().GetMethod(methodName).Invoke(owner, new object[] { attributes });
                    return inner.IsReadOnly || attributes.IsReadOnly;
                }
            }

            public override Type ComponentType { get { return inner.ComponentType; } }
            public override Type PropertyType { get { return inner.PropertyType; } }
            public override bool CanResetValue(object component) { return inner.CanResetValue(component); }
            public override object GetValue(object component) { return inner.GetValue(component); }
            public override void ResetValue(object component) { inner.ResetValue(component); }
            public override void SetValue(object component, object value) { inner.SetValue(component, value); }
            public override bool ShouldSerializeValue(object component) { return inner.ShouldSerializeValue(component); }
        }
    }
}
