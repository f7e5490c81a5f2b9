/*
 * Holds a project with English and Arabic names, an optional manager code, a closed flag and MDT,
 * exposed through the Projects set.
 */
namespace DAL.Personal
{
    using System;
    
    public partial class Project
    {
        public int ProjectCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public Nullable<bool> Closed { get; set; }
        public Nullable<int> ManagerCode { get; set; }
        public Nullable<System.DateTime> MDT { get; set; }
    }
}
