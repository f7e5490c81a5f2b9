/*
 * Holds a section for the Sections set of PersonalEntities, with budget and actual counts, manager
 * and mapping codes, and navigation links to its department, delegation sections and employees.
 */
namespace DAL.Personal
{
    using System;
    using System.Collections.Generic;
    
    public partial class Section
    {
        /// <summary>
        /// Creates both collections as empty HashSets so items can be added at once. Department
        /// stays null until it is set or loaded, and with lazy loading off it is filled only by an
        /// Include or an explicit load.
        /// </summary>
        public Section()
        {
            this.Emp_DelegationSection = new HashSet<Emp_DelegationSection>();
            this.Employees = new HashSet<Employee>();
        }
    
        public string SectionCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string DepartmentCode { get; set; }
        public string CostCenter { get; set; }
        /// <summary>
        /// Budget, Actual and the manager and normal counts are nullable ints, while the local and
        /// foreigner figures further down are doubles, so nothing here keeps them in step.
        /// </summary>
        public Nullable<int> Budget { get; set; }
        public Nullable<int> Actual { get; set; }
        public Nullable<int> Cagual_Actual { get; set; }
        public Nullable<bool> Closed { get; set; }
        public Nullable<int> ActualManager { get; set; }
        public Nullable<int> ActualNormal { get; set; }
        public string TempSort { get; set; }
        public Nullable<int> MandatoryLocation { get; set; }
        public Nullable<int> BudgetManager { get; set; }
        public Nullable<int> BudgetNormal { get; set; }
        public Nullable<int> ManagerCode { get; set; }
        public Nullable<System.DateTime> LastTimeCheckDate { get; set; }
        public Nullable<bool> AllowedCreditHours { get; set; }
        public Nullable<int> OccupancyTypeCode { get; set; }
        public Nullable<double> BudgetLocal { get; set; }
        public Nullable<double> BudgetForeigner { get; set; }
        public Nullable<double> ActualLocal { get; set; }
        public Nullable<double> ActualForeigner { get; set; }
        public Nullable<int> FPCode { get; set; }
        public string WDName { get; set; }
        public Nullable<int> ProgramMappingCode { get; set; }
        public Nullable<int> CollegeMappingCode { get; set; }
        public Nullable<int> DepartmentMappingCode { get; set; }
        /// <summary>
        /// ManagerCode2 is a second nullable manager code beside ManagerCode; both are plain ints
        /// with no navigation property.
        /// </summary>
        public Nullable<int> ManagerCode2 { get; set; }
        public Nullable<int> SectionGroupCode { get; set; }
        public string CentralCode { get; set; }
    
        public virtual Department Department { get; set; }
        public virtual ICollection<Emp_DelegationSection> Emp_DelegationSection { get; set; }
        public virtual ICollection<Employee> Employees { get; set; }
    }
}
