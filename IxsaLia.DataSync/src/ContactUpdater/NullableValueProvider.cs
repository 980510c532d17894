/*
 * Makes Json.NET write a nullable member as its underlying type's default instead of null, by
 * wrapping a reflection-based provider for reads; values being set are passed on unchanged.
 */
using System;
using System.Reflection;
using Newtonsoft.Json.Serialization;

namespace IxsaLia.DataSync.ContactUpdater
{
    /// <summary>
    /// Reads a Nullable&lt;T&gt; member as default(T) when it holds null; writes pass straight through.
    /// </summary>
    public class NullableValueProvider : IValueProvider
    {
        private readonly IValueProvider _memberValueProvider;
        private readonly object _defaultValue;

        public NullableValueProvider(MemberInfo member, Type underlyingType)
        {
            _memberValueProvider = new ReflectionValueProvider(member);
            _defaultValue = Activator.CreateInstance(underlyingType);
        }

        /// <summary>
        /// For an int? member holding null, the value read is the boxed 0 made once in the
        /// constructor, so the member serialises as 0.
        /// </summary>
        public object GetValue(object target) => _memberValueProvider.GetValue(target) ?? _defaultValue;

        public void SetValue(object target, object value) => _memberValueProvider.SetValue(target, value);
    }
}
