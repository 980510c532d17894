using System;
using System.Linq;
using IxsaLia.DataSync.Extensibility.DataStructures;

namespace IxsaLia.DataSync.Extensibility.Common
{
    public static class TypeToFieldCollection
    {
        private static readonly Type[] SimpleTypes =
        {
            typeof(string), typeof(decimal), typeof(DateTime), typeof(DateTimeOffset), typeof(Guid), typeof(TimeSpan)
        };

        /// <summary>
        /// One field per public readable property of a simple type (primitives, string, decimal,
        /// dates, Guid, TimeSpan, or Nullable of one), named after the property; indexers, complex
        /// types, arrays and enums are left out.
        /// </summary>
        public static FieldCollection ToFieldCollection(this Type type)
        {
            var fields = new FieldCollection();
            foreach (var property in type.GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                var propertyType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if ((propertyType.IsPrimitive || SimpleTypes.Contains(propertyType)) && !propertyType.IsEnum)
                {
                    fields.Add(new GalsaLiaField { FieldName = property.Name, CSTypeName = propertyType.FullName });
                }
            }
            return fields;
        }
    }
}
