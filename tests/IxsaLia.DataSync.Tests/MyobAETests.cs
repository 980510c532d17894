/*
 * Pins down the SQL text Helpers.GetMyobAERequest produces for each QueryName, including what
 * happens with too few arguments or a lone null argument. It also loads the entity model embedded
 * in the MYOBAE assembly and checks that it maps cleanly onto the entity classes. Finally, it
 * checks how ContactsSettings validates LastUpdate under different current cultures, restoring the
 * culture after each row.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Xml;
using IxsaLia.DataSync.MYOBAE;
using IxsaLia.DataSync.MYOBAE.Models;
using IxsaLia.DataSync.MYOBAE.Settings;
using Xunit;

namespace IxsaLia.DataSync.Tests
{
    public class MyobAETests
    {
        [Fact]
        public void GetContactsPutsTheFilterAfterTheJoins()
        {
            string where = "WHERE CT.ContactLastModified >= '2024-01-05 13:45:00'";
            // The filter is placed after the last join condition, separated by a space. An empty
            // filter leaves that trailing space, a null argument array returns the template with
            // {0} still in it, and calling with no argument at all throws FormatException.
            Assert.EndsWith("and Upper(Cast(CT.ContactTypeID as Char(1))) = 'O' " + where, Helpers.GetMyobAERequest(QueryName.GetContacts, where));
            Assert.EndsWith("= 'O' ", Helpers.GetMyobAERequest(QueryName.GetContacts, ""));
            Assert.EndsWith("= 'O' {0}", Helpers.GetMyobAERequest(QueryName.GetContacts, null));
            Assert.Throws<FormatException>(() => Helpers.GetMyobAERequest(QueryName.GetContacts));
        }

        [Fact]
        public void ExtraFieldQueriesTakeTheFieldNameAndKeepTheClientCodeParameter()
        {
            // The field name is quoted into the SQL text, while the client code stays as the
            // @clientCode parameter for the caller to bind.
            Assert.EndsWith("WHERE EF.FieldName = 'ABN' AND CS.ClientCode = @clientCode", Helpers.GetMyobAERequest(QueryName.GetExtraFieldByClientCode, "ABN"));
            Assert.EndsWith("WHERE EF.FieldName = '{0}' AND CS.ClientCode = @clientCode", Helpers.GetMyobAERequest(QueryName.GetExtraFieldByClientCode, null));
            Assert.Throws<FormatException>(() => Helpers.GetMyobAERequest(QueryName.GetExtraFieldByClientCode));
            // The contact-id variant fills two placeholders, so giving only the field name throws
            // FormatException. The cast value 99 yields an empty string rather than an exception.
            Assert.EndsWith("WHERE EF.FieldName = 'TFN' AND EC.ContactID = 42", Helpers.GetMyobAERequest(QueryName.GetExtraFieldByContactId, "TFN", 42));
            Assert.EndsWith("EF.FieldName = '{0}' AND EC.ContactID = {1}", Helpers.GetMyobAERequest(QueryName.GetExtraFieldByContactId, null));
            Assert.Throws<FormatException>(() => Helpers.GetMyobAERequest(QueryName.GetExtraFieldByContactId, "TFN"));
            Assert.Equal(string.Empty, Helpers.GetMyobAERequest((QueryName)99));
        }

        [Fact]
        public void ShippedModelMapsOntoTheEntityClasses()
        {
            // Reads the csdl, ssdl and msl resources embedded under Models.VPMSER and has Entity
            // Framework generate mapping views from them; an empty error list means the
            // conceptual, store and mapping parts agree.
            var assembly = typeof(VPMSEREntities).Assembly;
            XmlReader Read(string part) => XmlReader.Create(assembly.GetManifestResourceStream("Models.VPMSER." + part));
            var edm = new EdmItemCollection(new[] { Read("csdl") });
            var store = new StoreItemCollection(new[] { Read("ssdl") });
            var mapping = new StorageMappingItemCollection(edm, store, new[] { Read("msl") });

            var errors = new List<EdmSchemaError>();
            Assert.NotEmpty(mapping.GenerateViews(errors));
            Assert.Empty(errors);
            // Each conceptual entity must have a class of the same name in the VPMSEREntities
            // namespace, since GetType with true throws otherwise. That class must also have a
            // property for every member, and a failing member is named in the assertion message.
            foreach (var entity in edm.GetItems<EntityType>())
            {
                var type = assembly.GetType(typeof(VPMSEREntities).Namespace + "." + entity.Name, true);
                foreach (var member in entity.Members)
                {
                    Assert.True(type.GetProperty(member.Name) != null, entity.Name + "." + member.Name);
                }
            }
        }

        /// <summary>
        /// The rows show the result does not follow the current culture. The day-first value is
        /// accepted under both cultures, an empty value is accepted, and the short value with
        /// single-digit day and month is rejected in en-US.
        /// </summary>
        [Theory]
        [InlineData("", "en-US", false)]
        [InlineData("31/12/2024 13:45:00", "en-GB", false)]
        [InlineData("31/12/2024 13:45:00", "en-US", false)]
        [InlineData("5/1/2024 13:45:00", "en-US", true)]
        public void ContactsSettingsAcceptOnlyTheDayFirstLastUpdate(string lastUpdate, string culture, bool invalid)
        {
            // The current culture is restored in finally so later code on this thread keeps its
            // own culture even when the assertion fails.
            CultureInfo before = CultureInfo.CurrentCulture;
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo(culture);
                Assert.Equal(invalid, new ContactsSettings { LastUpdate = lastUpdate }.AnyInvalidProperty());
            }
            finally
            {
                CultureInfo.CurrentCulture = before;
            }
        }
    }
}
