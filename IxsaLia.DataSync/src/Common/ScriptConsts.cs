/*
 * Holds C# source text for a generated class named Script, in two sets: BaseStartUsings, BaseStart
 * and BaseEnd build a ParseResults method that turns a collection into a JObject with a "Data"
 * array, while ParseBaseStartUsings, ParseBaseStart and ParseBaseEnd build a Parse method that
 * returns a string. The start templates and SingleLoop double their braces, so they are meant to
 * go through string.Format. Since BaseStart names {1}, formatting it needs at least two arguments
 * even though {0} is unused.
 */
namespace IxsaLia.DataSync.Common
{
    internal static class ScriptConsts
    {
        internal const string BaseEnd = "}}";
        /// <summary>
        /// Holds no braces, so it reads the same with or without string.Format, and it brings in
        /// Newtonsoft.Json.Linq for the JObject and JArray that BaseStart uses.
        /// </summary>
        internal const string BaseStartUsings = @"using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using IxsaLia.DataSync.ContactUpdater;";
        /// <summary>
        /// Format template: braces are doubled so string.Format keeps them, and {1} takes the
        /// per-contact loop body. GetFirstWord returns the whole input when it has no space, so "Ann"
        /// gives "Ann" and "Ann Lee" gives "Ann". GetInitials skips empty split parts, so a double
        /// space or an empty name gives no letter for them.
        /// </summary>
        internal const string BaseStart = @"public class Script
{{

    public string GetFirstWord(string input)
    {{
        int words = 1;
        for (int i = 0; i < input.Length; i++)
        {{
            if (input[i] == ' ')
            {{
                words--;
            }}
            if (words == 0)
            {{
                return input.Substring(0, i);
            }}
        }}
        return input;
    }}

    public string GetLastWord(string Value)
    {{
        return Value.Substring(Value.LastIndexOf(' ') + 1);
    }}

    public string GetInitials(string Value)
    {{
        string Initials = string.Empty;
        Value.Split(' ').Where(w => w.Length > 0).ToList().ForEach(i => Initials = Initials + i[0]);
        return Initials;
    }}

    public JObject ParseResults(dynamic ThirdPartyContactObjects)
    {{
        JArray jArrContacts = new JArray();
        if (ThirdPartyContactObjects != null)
        {{
            // Loop Code        
            foreach (var i in ThirdPartyContactObjects)
            {{
                {1}
            }}
        }}
        JObject result = new JObject();
        result[""Data""] = jArrContacts;
        return result;
    }}";

        internal const string ParseBaseEnd = "}}";
        /// <summary>
        /// Leaves out Newtonsoft.Json.Linq, since ParseBaseStart names no JObject or JArray.
        /// </summary>
        internal const string ParseBaseStartUsings = @"using System;
using System.Linq;
using IxsaLia.DataSync.ContactUpdater;";
        /// <summary>
        /// {0} is an expression whose ToString result Parse returns, and {1} puts extra members at
        /// the top of the class; GetLastWord returns the text after the last space, or the whole
        /// input when there is none, so "Ann Lee" gives "Lee".
        /// </summary>
        internal const string ParseBaseStart = @"public class Script
{{                    
 {1}

 public string GetFirstWord(string input)
 {{
     int words = 1;
     for (int i = 0; i < input.Length; i++)
     {{
         if (input[i] == ' ')
         {{
             words--;
         }}
         if (words == 0)
         {{
             return input.Substring(0, i);
         }}
     }}
     return input;
 }}

 public string GetLastWord(string Value)
 {{
     return Value.Substring(Value.LastIndexOf(' ') + 1);    
 }}

 public string GetInitials(string Value)
 {{
     string Initials = string.Empty;        
     Value.Split(' ').Where(w => w.Length > 0).ToList().ForEach(i => Initials = Initials + i[0]);
     return Initials;
 }}

 public string Parse()
 {{
     return {0}.ToString();
 }}";

        /// <summary>
        /// Loop body for BaseStart's {1}: {0} takes statements that fill obj, which is then added
        /// to jArrContacts, so each item gets one entry under "Data".
        /// </summary>
        internal const string SingleLoop = @"{{
     JObject obj = new JObject();
 {0}
     jArrContacts.Add(obj);
 }}
 ";
    }
}
