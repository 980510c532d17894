/*
 * Builds the raw SQL text run against the source database and holds the Entity Framework
 * connection-string template. GetMyobAERequest picks a query template by QueryName and fills its
 * {n} slots through ApplyParameters, which is a plain string.Format; the contacts service passes
 * the result to Database.SqlQuery.
 */
using System;
using System.Data.SqlClient;
using IxsaLia.DataSync.Extensibility;

namespace IxsaLia.DataSync.MYOBAE
{
    internal static class Helpers
    {
        internal static string GetMyobAERequest(QueryName dbQuery, params object[] parameters)
        {
            // An unmatched QueryName leaves this empty, and formatting an empty string returns an
            // empty string.
            string request = string.Empty;

            switch (dbQuery)
            {
                case QueryName.GetContacts:
                    // The {0} slot takes a whole optional WHERE clause, so an empty argument
                    // returns every ClientSupplier row. EntityName is "LName, FName" when the type
                    // code is 1, otherwise the joined company name.
                    request = "SELECT C.ContactID, C.ClientCode, CT.Salutation, CT.Pref as Title, CT.FName as FirstNames, CT.LName as LastName, CASE Cast(CT.ContactTypeID as Char(1)) WHEN '1' THEN rTrim(CT.LName) + ', ' + rTrim(CT.FName) ELSE CO.CompanyName END as EntityName, CT.Address1, CT.Address2, CT.Address3, CT.Town + ' ' + CT.County + ' ' + CT.PostCode as Address4, CT.Country as Address5, CT.Tel as Phone, CT.Fax, CT.Mobile, CT.Email,Cast(CT.ContactTypeID as Char(1)) as IsIndividual, Case when (C.Closed is null) then 'Y' else 'N' end as IsActive FROM (ClientSupplier AS C LEFT JOIN Contact AS CT ON CT.ContactID = C.ContactID) LEFT JOIN Company AS CO ON CO.CompanyID = CT.CompanyID and Upper(Cast(CT.ContactTypeID as Char(1))) = 'O' {0}";
                    break;
                case QueryName.GetExtraFieldByClientCode:
                    // Only the field name goes in as text; the caller must supply @clientCode as a
                    // SqlParameter.
                    request = "SELECT EV.Value FROM ExtraValue EV INNER JOIN ExtraContact EC ON EV.ExtraValueID = EC.ExtraValueID INNER JOIN ClientSupplier CS ON EC.ContactID = CS.ContactID INNER JOIN ExtraField EF ON EV.ExtraFieldID = EF.ExtraFieldID WHERE EF.FieldName = '{0}' AND CS.ClientCode = @clientCode";
                    break;
                case QueryName.GetExtraFieldByContactId:
                    request = "SELECT EV.Value FROM ExtraValue EV INNER JOIN ExtraContact EC ON EV.ExtraValueID = EC.ExtraValueID INNER JOIN ExtraField EF ON EV.ExtraFieldID = EF.ExtraFieldID WHERE EF.FieldName = '{0}' AND EC.ContactID = {1}";
                    break;
            }

            // A call with no extra arguments still formats with an empty array, which throws
            // FormatException on templates that contain {0}.
            if (parameters != null)
            {
                request = ApplyParameters(request, parameters);
            }

            return request;
        }

        internal static string ApplyParameters(string formatString, params object[] parameters)
        {
            return string.Format(formatString, parameters);
	    }

        internal static readonly string ConnectionString = "metadata=res://*/Models.VPMSER.csdl|res://*/Models.VPMSER.ssdl|res://*/Models.VPMSER.msl;provider=System.Data.SqlClient;provider connection string='{0}'";        
    }
}
