/*
 * Entity classes for Personal tables. The model tool takes a property named class name plus Code
 * as the key; the others get keys set there by hand. Its identity convention is removed, so these
 * keys are not generated and inserts must supply them.
 */
namespace DAL.Personal
{
    using System;
    
    public partial class Emp_Delegation
    {
        /// <summary>
        /// Key by the class-name-plus-Code rule.
        /// </summary>
        public int Emp_DelegationCode { get; set; }
        /// <summary>
        /// EmployeeCode and DelegatedEmployeeCode are both required foreign keys to Employee, each
        /// tied to its own navigation in the tool.
        /// </summary>
        public int EmployeeCode { get; set; }
        public int DelegatedEmployeeCode { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class Emp_DelegationDetail
    {
        public int Emp_DelegationDetailCode { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class Emp_DelegationSection
    {
        public int Emp_DelegationSectionCode { get; set; }
        public string SectionCode { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class Employee_EmployeeGroup
    {
        /// <summary>
        /// No property follows the naming rule, so the tool sets a composite key: EmployeeCode,
        /// then EmployeeGroupCode.
        /// </summary>
        public int EmployeeCode { get; set; }
        public int EmployeeGroupCode { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class EmployeesExtend
    {
        /// <summary>
        /// Both key and required link to Employee: the tool maps a one-to-one where this row shares
        /// the employee's code.
        /// </summary>
        public int EmployeeCode { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class EmployeesSubContract
    {
        public int EmployeeCode { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class Establishment
    {
        public int EstablishmentCode { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class Foundation
    {
        public int FoundationCode { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class GeneralType
    {
        /// <summary>
        /// A byte key, so codes range from 0 to 255.
        /// </summary>
        public byte GeneralTypeCode { get; set; }
    }
}
