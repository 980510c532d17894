/*
 * Keeps an observable list of fields that change listeners can watch, with a lookup by field name
 * that ignores case.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace IxsaLia.DataSync.Extensibility.DataStructures
{
    public class FieldCollection : ObservableCollection<GalsaLiaField>
    {
        public GalsaLiaField FindFieldByName(string fieldName)
        {
            // Returns null when no name matches; throws if two fields match, or if a field's name
            // is null.
            return this.SingleOrDefault(s => s.FieldName.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase));
        }
        
    }
}
