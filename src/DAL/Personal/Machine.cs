/*
 * Holds a machine entry in the Machines set of PersonalEntities: an IP address string, an int
 * port, and a password with its own flag, plus nullable audit fields for creator, creation time,
 * modifier and modification time.
 */
namespace DAL.Personal
{
    using System;
    
    public partial class Machine
    {
        public int MachineCode { get; set; }
        public string IPAddress { get; set; }
        public string MachineNo { get; set; }
        public int Port { get; set; }
        public string In { get; set; }
        public string Out { get; set; }
        public bool HavePassword { get; set; }
        public string Password { get; set; }
        public Nullable<int> Audit_CreatedBy { get; set; }
        public Nullable<System.DateTime> Audit_CreationDate { get; set; }
        public Nullable<int> Audit_ModifiedBy { get; set; }
        public Nullable<System.DateTime> Audit_ModificationDate { get; set; }
    }
}
