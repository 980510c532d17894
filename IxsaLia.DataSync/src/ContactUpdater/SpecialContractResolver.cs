/*
 * Json.NET contract resolver that gives Nullable<T> properties and fields a NullableValueProvider
 * built with the underlying type T. For example, an int? member gets a provider built with int.
 * Every other member, including non-nullable ones, gets the default value provider.
 */
using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Serialization;

namespace IxsaLia.DataSync.ContactUpdater
{
    public class SpecialContractResolver : DefaultContractResolver
    {
        /// <summary>
        /// Only properties and fields are inspected; any other member kind goes straight to the
        /// base implementation.
        /// </summary>
        protected override IValueProvider CreateMemberValueProvider(MemberInfo member)
        {
            if (member.MemberType == MemberTypes.Property)
            {
                var propInfo = (PropertyInfo)member;
                if (propInfo.PropertyType.IsGenericType && propInfo.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    return new NullableValueProvider(member, propInfo.PropertyType.GetGenericArguments().First());
                }
            }
            else if (member.MemberType == MemberTypes.Field)
            {
                var fieldInfo = (FieldInfo)member;
                if (fieldInfo.FieldType.IsGenericType && fieldInfo.FieldType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    return new NullableValueProvider(member, fieldInfo.FieldType.GetGenericArguments().First());
                }
            }

            return base.CreateMemberValueProvider(member);
        }
    }
}
