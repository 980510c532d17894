/*
 * Defines one custom field by its data type, name and flags, and owns the ExtraValue entries
 * recorded for it.
 */
using System.Collections.Generic;

namespace IxsaLia.DataSync.MYOBAE.Models
{
    public class ExtraField
    {
        public ExtraField()
        {
            ExtraValues = new HashSet<ExtraValue>();
        }

        public int ExtraFieldID { get; set; }
        public short ExtraDataTypeID { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// IsCategory is nullable, so it has three states: true, false or unset.
        /// </summary>
        public bool? IsCategory { get; set; }
        public bool AllowMultipleCategories { get; set; }
        public int? ExtraFieldTypeId { get; set; }
        public bool IsHidden { get; set; }

        public virtual ICollection<ExtraValue> ExtraValues { get; set; }
    }
}
