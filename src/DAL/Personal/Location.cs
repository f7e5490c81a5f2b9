/*
 * Holds a location's names, company and address text, and contact fields, plus navigation links to
 * its employees, security-user assignments and two other Location rows; it is exposed through the
 * Locations set of PersonalEntities.
 */
namespace DAL.Personal
{
    using System;
    using System.Collections.Generic;
    
    public partial class Location
    {
        /// <summary>
        /// Starts both collections as empty HashSets so items can be added to a new Location
        /// without a null check; Location1 and Location2 stay null until assigned or loaded.
        /// </summary>
        public Location()
        {
            this.Employees = new HashSet<Employee>();
            this.SecurityUserLocations = new HashSet<SecurityUserLocation>();
        }
    
        public byte LocationCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string ArabicCompanyAddress { get; set; }
        public string ArabicCompanyArea { get; set; }
        public string GMArabicName { get; set; }
        public string GMEnglishName { get; set; }
        public string CompanyName { get; set; }
        public string CompanyArabicName { get; set; }
        public Nullable<byte> MainLink { get; set; }
        public string Telephone { get; set; }
        public string Area { get; set; }
        public string Office { get; set; }
        public string HrManager { get; set; }
        public string LowStatus { get; set; }
        public string BuildingNumber { get; set; }
        public string StreetName { get; set; }
        public string Village { get; set; }
        public string Section { get; set; }
        public string City { get; set; }
        public string Insurnumber { get; set; }
        public Nullable<System.DateTime> MyDate { get; set; }
        public string AsBe { get; set; }
        public string Confess { get; set; }
        public Nullable<bool> Closed { get; set; }
        public Nullable<bool> IsMain { get; set; }
        public Nullable<int> ManagerCode { get; set; }
        public string LocationLogo { get; set; }
    
        /// <summary>
        /// When PersonalEntities is built from a connection string, lazy loading is off, so these
        /// navigation properties are filled only by an Include or an explicit load.
        /// </summary>
        public virtual ICollection<Employee> Employees { get; set; }
        public virtual Location Location1 { get; set; }
        public virtual Location Location2 { get; set; }
        public virtual ICollection<SecurityUserLocation> SecurityUserLocations { get; set; }
    }
}
