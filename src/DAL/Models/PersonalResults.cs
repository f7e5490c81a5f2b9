/*
 * Result-set shapes for the stored-procedure calls on PersonalEntities. The model tool registers
 * each as a complex type and names it as a function import's collection return type. EF fills rows
 * into them by matching property names to result column names, so a property and its column must
 * be renamed together. Non-nullable properties need a value in every row.
 */
namespace DAL.Personal
{
    using System;
    
    public partial class Emp_GetEmployeeProfile_Result
    {
        public int EmployeeCode { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The underscore is part of the column name this property is matched to.
        /// </summary>
        public string Arabic_Name { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class Emp_GetEmployeeSalaryDetails_Result
    {
        public int EmployeeCode { get; set; }
        /// <summary>
        /// Nullable, so a NULL column gives null rather than failing the read.
        /// </summary>
        public Nullable<double> BasicSalary { get; set; }
        public Nullable<double> Cola { get; set; }
        public Nullable<double> Otherallowance { get; set; }
        public Nullable<double> TotalSalary { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class Emp_GetPaySlip_Result
    {
        public int BandCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public Nullable<double> Value { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class Emp_GetEmployeeLeaveTransaction_Result
    {
        /// <summary>
        /// Non-nullable, so a row with NULL Serial or FromDate fails when EF materializes it.
        /// </summary>
        public double Serial { get; set; }
        public Nullable<byte> VacationCode { get; set; }
        public System.DateTime FromDate { get; set; }
        public Nullable<System.DateTime> ToDate { get; set; }
        public Nullable<double> DaysCount { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class Emp_GetEmployeeLeaveTransactionWithoutYear_Result
    {
        /// <summary>
        /// Same shape as Emp_GetEmployeeLeaveTransaction_Result, yet a type of its own, because
        /// each import's return type comes from its own PersonalEntities method.
        /// </summary>
        public double Serial { get; set; }
        public Nullable<byte> VacationCode { get; set; }
        public System.DateTime FromDate { get; set; }
        public Nullable<System.DateTime> ToDate { get; set; }
        public Nullable<double> DaysCount { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class Emp_GetEmployeeMedicalIssue_Result
    {
        public int EmployeeCode { get; set; }
        public string MedicalId { get; set; }
        /// <summary>
        /// A NULL flag reads as null, distinct from false.
        /// </summary>
        public Nullable<bool> RetestMedical { get; set; }
    }
}
