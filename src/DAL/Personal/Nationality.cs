/*
 * Holds a nationality with its English and Arabic names and country names, exposed through the
 * Nationalities set of PersonalEntities; CreatedBy and CreationDate are required, while the
 * modification fields may stay null.
 */
namespace DAL.Personal
{
    using System;
    
    public partial class Nationality
    {
        public byte NationalityCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string CountryName { get; set; }
        public string CountryArabic_Name { get; set; }
        public Nullable<int> NationalityType { get; set; }
        public Nullable<int> MappingCode { get; set; }
        public string Serial { get; set; }
        public int CreatedBy { get; set; }
        public System.DateTime CreationDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModificationDate { get; set; }
    }
}
