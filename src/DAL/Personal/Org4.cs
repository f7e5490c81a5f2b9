/*
 * Holds an Org4 entry in the Org4 set of PersonalEntities; FatherCode is a plain string with no
 * navigation property to follow.
 */
namespace DAL.Personal
{
    using System;
    
    public partial class Org4
    {
        public string Org4Code { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string FatherCode { get; set; }
        public Nullable<bool> Closed { get; set; }
        public Nullable<int> Org4GroupCode { get; set; }
        public Nullable<System.DateTime> MDT { get; set; }
        public Nullable<int> ManagerCode { get; set; }
    }
}
