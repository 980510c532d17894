/*
 * Reads flat JSON rows into model graphs. ReadJson loads the object, creates the target and copies
 * matching keys. PopulateReferenceProperties then creates each nested model, recurses into it and
 * fills it from the same flat object. For example, a row holding 'ClientId' and 'ClientNameFull'
 * yields Client.Id and Client.ClientName.Full in one read.
 */
namespace IxsaLia.DataSync.GreatSoft.Models.Converters
{
    using System;
    using System.Linq;
    using System.Reflection;
    using Infos;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Queries;

    public class GreatSoftConverter : JsonConverter
    {
        /// <summary>
        /// Consulted only by CanConvert; the models reach this converter through their
        /// JsonConverter attribute.
        /// </summary>
        private readonly Type[] _allowedTypes = { typeof(ClientInfo), typeof(ClientLastEntrySum), typeof(EmployeeInfo), typeof(ServiceLineInfo), typeof(OfficeInfo), typeof(StdTaskInfo), typeof(TaskInfo),
                                                  typeof(InvoiceInfo), typeof(Credit), typeof(LineItem), typeof(Client) };

        public override bool CanConvert(Type objectType) => _allowedTypes.Contains(objectType);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var jsonObject = JObject.Load(reader);
            var entity = Activator.CreateInstance(objectType);

            // The caller's NullValueHandling applies: with Include (the default) a JSON null
            // throws on a non-nullable DateTime, bool or decimal; with Ignore it is skipped.
            // The top-level pass fills only the scalar properties that match key names. Nested
            // models are filled below.
            serializer.Populate(jsonObject.CreateReader(), entity);

            PopulateReferenceProperties(entity, jsonObject, serializer, objectType);

            return entity;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotImplementedException();

        private static void PopulateReferenceProperties(object entity, JToken obj, JsonSerializer serializer, Type objectType)
        {
            // The test looks for 'System' anywhere in the full name, so string, decimal and every
            // Nullable<> are skipped. Each nested type needs a parameterless constructor, and a
            // cycle of nested types would recurse without end.
            foreach (var propertyInfo in objectType.GetProperties().Where(c => c.PropertyType.FullName != null && !c.PropertyType.FullName.Contains("System") && !c.PropertyType.IsArray))
            {
                var referenceEntity = Activator.CreateInstance(propertyInfo.PropertyType);
                PopulateReferenceProperties(referenceEntity, obj, serializer, propertyInfo.PropertyType);
                serializer.Populate(obj.CreateReader(), referenceEntity);

                PropertyInfo pi = entity.GetType().GetProperty(propertyInfo.Name);
                // Every nested model is assigned even when the row has none of its keys, so such
                // properties are never null afterwards.
                pi?.SetValue(entity, referenceEntity);
            }
        }
    }
}
