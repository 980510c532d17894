/*
 * Describes one field: its name, data type, C# type name and a free-form tag.
 */
namespace IxsaLia.DataSync.Extensibility.DataStructures
{
    public class GalsaLiaField
    {
        public object Tag { get; set; }
        public string FieldName { get; set; }
        public string DataType { get; set; }
        public string CSTypeName { get; set; }
    }
}
