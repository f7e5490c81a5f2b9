/*
 * Holds an Org5 entry in the Org5 set of PersonalEntities; FatherCode is a plain string with no
 * navigation property to follow.
 */
namespace DAL.Personal
{
    using System;
    
    public partial class Org5
    {
        public string Org5Code { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string FatherCode { get; set; }
        public Nullable<bool> Closed { get; set; }
        public Nullable<int> Org5GroupCode { get; set; }
        public Nullable<System.DateTime> MDT { get; set; }
        public Nullable<int> ManagerCode { get; set; }
    }
}
