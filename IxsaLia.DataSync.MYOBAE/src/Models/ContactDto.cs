/*
 * Defines a flat contact record whose optional fields may hold null under NullGuard, and an Entity
 * Framework database-first context that exposes client, contact and extra-field tables. The
 * context takes its model from the metadata named in its connection string rather than building it
 * from code.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using IxsaLia.DataSync.Extensibility.DataStructures;
using NullGuard;

namespace IxsaLia.DataSync.MYOBAE.Models
{
    /// <summary>
    /// The only string properties without AllowNull are ClientCode, IsIndividual and IsActive, so
    /// NullGuard's woven checks make assigning null to them throw.
    /// </summary>
    public class ContactDto : ObjectWithProperties
    {
        [AllowNull]
        public int ContactID { get; set; }
        public string ClientCode { get; set; }
        [AllowNull]
        public string Title { get; set; }
        [AllowNull]
        public string FirstNames { get; set; }
        [AllowNull]
        public string LastName { get; set; }
        [AllowNull]
        public string EntityName { get; set; }
        [AllowNull]
        public string Address1 { get; set; }
        [AllowNull]
        public string Address2 { get; set; }
        [AllowNull]
        public string Address3 { get; set; }
        [AllowNull]
        public string Address4 { get; set; }
        [AllowNull]
        public string Address5 { get; set; }
        [AllowNull]
        public string Phone { get; set; }
        [AllowNull]
        public string Fax { get; set; }
        [AllowNull]
        public string Mobile { get; set; }
        [AllowNull]
        public string Email { get; set; }
        [AllowNull]
        public string ACN { get; set; }
        [AllowNull]
        public string ABN { get; set; }
        [AllowNull]
        public string TFN { get; set; }
        /// <summary>
        /// These flags are stored as text rather than bool, so callers must compare string values.
        /// </summary>
        public string IsIndividual { get; set; }
        public string IsActive { get; set; }
    }

    public class VPMSEREntities : DbContext
    {
        /// <summary>
        /// Looks up the connection string named VPMSEREntities in the application configuration.
        /// </summary>
        public VPMSEREntities()
            : base("name=VPMSEREntities")
        {
        }
        public VPMSEREntities(string connectionString) : base(connectionString)
        {
            if (connectionString == null)
                throw new ArgumentNullException(nameof(connectionString));
        }

        /// <summary>
        /// Throwing here stops Entity Framework from inferring a model by code-first convention, so
        /// the mapping must come from the metadata in the connection string.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<ClientSupplier> ClientSuppliers { get; set; }
        public virtual DbSet<Contact> Contacts { get; set; }
        public virtual DbSet<ExtraContact> ExtraContacts { get; set; }
        public virtual DbSet<ExtraField> ExtraFields { get; set; }
        public virtual DbSet<ExtraValue> ExtraValues { get; set; }
    }
}
