/*
 * Holds an Org9 entry in the Org9 set of PersonalEntities; FatherCode is a plain string with no
 * navigation property to follow.
 */
namespace DAL.Personal
{
    using System;
    
    public partial class Org9
    {
        public string Org9Code { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string FatherCode { get; set; }
        public Nullable<bool> Closed { get; set; }
        public Nullable<int> Org9GroupCode { get; set; }
        public Nullable<System.DateTime> MDT { get; set; }
        public Nullable<int> ManagerCode { get; set; }
    }
}
