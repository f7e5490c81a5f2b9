/*
 * Holds an Org6 entry in the Org6 set of PersonalEntities; FatherCode is a plain string with no
 * navigation property to follow.
 */
namespace DAL.Personal
{
    using System;
    
    public partial class Org6
    {
        public string Org6Code { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string FatherCode { get; set; }
        public Nullable<bool> Closed { get; set; }
        public Nullable<int> Org6GroupCode { get; set; }
        public Nullable<System.DateTime> MDT { get; set; }
        public Nullable<int> ManagerCode { get; set; }
    }
}
