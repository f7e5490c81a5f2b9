/*
 * Holds a subcontract group with English and Arabic names, an optional closed flag, and nullable
 * creator, modifier and timestamp fields.
 */
using System;

namespace DAL.Personal
{
    public class SubContractGroup
    {
        public int SubContractGroupCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public Nullable<bool> Closed { get; set; }
        public Nullable<DateTime> MDT { get; set; }
        public Nullable<int> CreatedBy { get; set; }
        public Nullable<DateTime> CreationDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<DateTime> ModificationDate { get; set; }

    }
}
