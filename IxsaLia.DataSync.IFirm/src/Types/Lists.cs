/*
 * Shapes two iFirm replies, the active users list and a contact's groups, with lower-case names
 * matching the JSON keys. ContactGroupMembersItem and IFirmCustomFieldDefinition declare no
 * members.
 */
using System.Collections.Generic;

namespace IxsaLia.DataSync.IFirm.Types
{
    /// <summary>An active user: <c>{"users":[{"id","name"}]}</c>.</summary>
    public class User
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    /// <summary>A contact's groups: <c>{"groups":[{"groupName"}]}</c>.</summary>
    public class ContactGroupList
    {
        /// <summary>
        /// This stays null when the reply has no groups key.
        /// </summary>
        public IEnumerable<ContactGroupItem> groups { get; set; }
    }

    public class ContactGroupItem
    {
        public string groupName { get; set; }
    }

    public class ContactGroupMembersItem
    {
    }

    public class IFirmCustomFieldDefinition
    {
    }
}
