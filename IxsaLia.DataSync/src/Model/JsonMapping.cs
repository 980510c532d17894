/*
 * Pairs a GalsaLia field name with a third-party expression string.
 */
namespace IxsaLia.DataSync.Model
{
    public class JsonMapping
    {
        public string GalsaLiaFieldName { get; set; }
        public string ThirdPartyExpression { get; set; }
    }
}
