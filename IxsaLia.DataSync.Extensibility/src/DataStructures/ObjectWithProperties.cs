/*
 * Holds named values in a dictionary, reached only through the string indexer. Reading a name that
 * was never set falls back to reflection over the runtime type's public properties, so subclasses
 * expose their own properties through the same indexer. A value set under a property's name
 * shadows that property for later reads.
 */
using System.IO;
using System.Reflection;
using System;
using System.Collections.Generic;

namespace IxsaLia.DataSync.Extensibility.DataStructures
{
    public class ObjectWithProperties
    {

        /// <summary>
        /// Explicitly set values, keyed with the default string comparer, so lookups are ordinal
        /// and case-sensitive.
        /// </summary>
        private readonly Dictionary<string, object> _properties = new Dictionary<string, object>();

        public object this[string name]
        {
            get
            {
                if (name == null) { throw new ArgumentNullException(nameof(name), "[NullGuard] name is null."); }

                // A missing key returns the matching property's value, or null, instead of
                // throwing.
                if (!_properties.ContainsKey(name))
                {
                    return GetFieldValue(name);
                }
                return _properties[name];
            }
            set
            {
                if (name == null) { throw new ArgumentNullException(nameof(name), "[NullGuard] name is null."); }

                _properties[name] = value;
            }
        }



        /// <summary>
        /// Left-trims each line, skips the first line only when it is blank, joins the lines with
        /// "\n", then trims the whole result; "  \n a \n  b" gives "a \nb".
        /// </summary>
        private string StripTrailingSpaces(string value)
        {
            string strReturn;
            using (StringReader srValue = new StringReader(value))
            {
                strReturn = "";
                Int32 intCount = 0;
                String ln;
                do
                {
                    ln = srValue.ReadLine();
                    if (ln != null)
                    {
                        if (((intCount == 0 && !String.IsNullOrEmpty(ln.Trim())) || intCount > 0)) { if (intCount >= 1) { strReturn = strReturn + "\n"; } strReturn = strReturn + ln.TrimStart(); intCount++; }
                    }
                } while (ln != null);
                strReturn = strReturn.Trim();
            }
            return strReturn;
        }

        private object GetFieldValue(string FieldName)
        {
            foreach (PropertyInfo tPropInfo in GetType().GetProperties())
            {
                // Properties whose type's full name begins with "Business" are never returned by
                // name.
                if (!tPropInfo.PropertyType.FullName.StartsWith("Business"))
                {
                    if (tPropInfo.Name == FieldName)
                    {
                        return tPropInfo.GetValue(this, null);
                    }
                }
            }
            return null;
        }
    }
}
