/*
 * Pairs a contact field name with a third-party expression; MappedFields is a plain list of such
 * pairs.
 */
namespace IxsaLia.DataSync.Extensibility.DataStructures
{
    public class MappedField
    {
        public string GalsaLiaContactFieldName { get; set; }

        public string ThirdPartyExpression { get; set; }
    }

    public class MappedFields : System.Collections.Generic.List<MappedField>
    {
    }
}
