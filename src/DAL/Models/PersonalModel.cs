/*
 * Defines plain data classes for personnel, pay-band, budget, contract, currency and organisation
 * records. Each class holds one record's columns as auto-properties with no logic, and the only
 * code is a set of constructors that start collection properties as empty HashSets. Records point
 * at each other in two independent ways: code properties whose types match another class's code
 * (for example Employee.DivisionCode and Division.DivisionCode are both strings), and virtual
 * reference or collection properties. Neither kind updates the other, so a caller that changes a
 * code must also change the matching reference, and the reverse. Nullable<T> marks columns that
 * may hold no value.
 */
namespace DAL.Personal
{
    using System;
    using System.Collections.Generic;
    
    public partial class AuditData
    {
        /// <summary>
        /// Nothing in this class assigns the identifier, so whoever creates an instance must set
        /// it, for example with Guid.NewGuid(), before saving or comparing records.
        /// </summary>
        public System.Guid AuditID { get; set; }
        public string AuditType { get; set; }
        public string TableName { get; set; }
        /// <summary>
        /// OldValue and NewValue are free strings; this class imposes no format on them, so any
        /// before/after encoding is whatever the writer chose.
        /// </summary>
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        /// <summary>
        /// TimeAccessed is a non-nullable DateTime, so an instance that never sets it reads
        /// DateTime.MinValue rather than null; the class also leaves its Kind unspecified.
        /// </summary>
        public System.DateTime TimeAccessed { get; set; }
        /// <summary>
        /// UserCode and the SecurityUser reference below are separate auto-properties; assigning
        /// one does not change the other, so both must be set to keep them consistent.
        /// </summary>
        public int UserCode { get; set; }
    
        /// <summary>
        /// Virtual, so a derived type can override its getter and setter; the reference starts null
        /// because no constructor assigns it.
        /// </summary>
        public virtual SecurityUser SecurityUser { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class Basis
    {
        /// <summary>
        /// BandCode is the only non-nullable number here; if it is never assigned it reads 0.
        /// </summary>
        public int BandCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// Most flags in this class are Nullable&lt;bool&gt; and so have three states. Test them
        /// with == true: for Taxable = null, Taxable == true is false and Taxable == false is also
        /// false, while if (Taxable) does not compile.
        /// </summary>
        public Nullable<bool> Taxable { get; set; }
        public Nullable<bool> offset { get; set; }
        public Nullable<bool> ServReturn { get; set; }
        public string Insurable { get; set; }
        public Nullable<bool> DayRate { get; set; }
        /// <summary>
        /// Arithmetic on nullable doubles is lifted: if TaxFree is null, TaxFree * 2 is also null
        /// rather than 0, so use GetValueOrDefault() when a number is required.
        /// </summary>
        public Nullable<double> TaxFree { get; set; }
        public Nullable<double> TaxFreePer { get; set; }
        public Nullable<bool> Basic { get; set; }
        public Nullable<bool> Free12 { get; set; }
        public Nullable<bool> Daily { get; set; }
        public Nullable<bool> Mandatory { get; set; }
        public Nullable<bool> Mandatory_E { get; set; }
        public Nullable<bool> Hide { get; set; }
        public string AccountCode { get; set; }
        public string CostCenter { get; set; }
        public Nullable<bool> OutofTotal { get; set; }
        public Nullable<int> CollectIn { get; set; }
        public Nullable<int> CollectInEx { get; set; }
        public Nullable<bool> Used { get; set; }
        public Nullable<bool> HideInRegister { get; set; }
        public Nullable<int> CollectInWithReg { get; set; }
        public Nullable<int> SortWithReg { get; set; }
        /// <summary>
        /// Byte codes hold only 0 to 255. An int cast to byte in an unchecked context wraps, so
        /// (byte)300 gives 44, while the same cast in a checked context throws OverflowException.
        /// </summary>
        public Nullable<byte> TaxSheetCode { get; set; }
        public Nullable<bool> MonthlyAudit { get; set; }
        public Nullable<bool> OutOfJv { get; set; }
        public Nullable<bool> BelongTaxs { get; set; }
        public Nullable<int> PaySlipBox { get; set; }
        public Nullable<double> Factor { get; set; }
        public Nullable<bool> DeductInNoneWorkDaye { get; set; }
        public Nullable<byte> DayRateNumber { get; set; }
        /// <summary>
        /// DayRate2 to DayRate15, and DayRate1 declared further down, are separate properties from
        /// DayRate above, and no indexer covers them, so code that picks one by number must map
        /// each number explicitly, for example with a switch.
        /// </summary>
        public Nullable<bool> DayRate2 { get; set; }
        public Nullable<bool> DayRate3 { get; set; }
        public Nullable<byte> SPayrollSheet { get; set; }
        /// <summary>
        /// This absent-days flag and the unpaid, sick, penalty and other-days flags further down
        /// sit beside the SameBand... integer properties; the class does not tie a flag to its
        /// integer, so each must be set on its own.
        /// </summary>
        public Nullable<bool> DeductInSameBandinAbsentDays { get; set; }
        public Nullable<bool> BelongToAbsentDays { get; set; }
        public Nullable<byte> MainSalaresTypeCode { get; set; }
        public Nullable<byte> SCSpecialFactor { get; set; }
        public Nullable<byte> RegisterSheet1Code { get; set; }
        public Nullable<bool> OutofTotalInSalariesRegister { get; set; }
        public Nullable<bool> SCExtras { get; set; }
        public Nullable<bool> RegisterGross { get; set; }
        public Nullable<bool> OutofGrossUp { get; set; }
        public Nullable<bool> BonusSystemOnly { get; set; }
        public Nullable<byte> DayFromBand { get; set; }
        public Nullable<bool> DeductInOtherBandinAbsentDays { get; set; }
        public Nullable<bool> GrossUpasSpecialBand { get; set; }
        public Nullable<bool> OutofStandardNet { get; set; }
        public Nullable<bool> FixedTransactionPoll { get; set; }
        public Nullable<bool> ShowinBankletter { get; set; }
        public Nullable<bool> Closed { get; set; }
        public Nullable<bool> SeparateTaxableIfCalculatedByDays { get; set; }
        public Nullable<bool> SeparateResultToAnotherBand { get; set; }
        /// <summary>
        /// AnotherBandCode is a nullable int, the same base type as BandCode, so it can be compared
        /// with a band code only after checking HasValue.
        /// </summary>
        public Nullable<int> AnotherBandCode { get; set; }
        public Nullable<int> SCSpecialPayCode { get; set; }
        public Nullable<bool> DayRate4 { get; set; }
        public Nullable<bool> DayRate5 { get; set; }
        public Nullable<bool> DayRate6 { get; set; }
        public Nullable<bool> DayRate7 { get; set; }
        public Nullable<bool> DayRate8 { get; set; }
        public Nullable<bool> DayRate9 { get; set; }
        public Nullable<bool> DayRate10 { get; set; }
        public Nullable<bool> DayRate11 { get; set; }
        public Nullable<bool> DayRate12 { get; set; }
        public Nullable<bool> DayRate13 { get; set; }
        public Nullable<bool> DayRate14 { get; set; }
        public Nullable<bool> DayRate15 { get; set; }
        public Nullable<bool> ShowInConsolidatedScreen { get; set; }
        public Nullable<bool> SeparateResultToAnotherPaycodeAccordToSC { get; set; }
        public Nullable<bool> OutOfFixedTransaction { get; set; }
        public Nullable<bool> RepeatInCalculate { get; set; }
        public Nullable<bool> InsideBasePayCodeOfRepeatCalculate { get; set; }
        /// <summary>
        /// SystemEffect, SystemTypeCode and SystemPayCode have different widths (int, short, int);
        /// a short converts to int implicitly, but storing an int in SystemTypeCode needs a cast
        /// that can overflow.
        /// </summary>
        public Nullable<int> SystemEffect { get; set; }
        public Nullable<bool> InsideMinimumIncome { get; set; }
        public Nullable<bool> NotApplicableToChange { get; set; }
        public Nullable<short> SystemTypeCode { get; set; }
        public Nullable<int> SystemPayCode { get; set; }
        public string MandatoryCalculateType { get; set; }
        /// <summary>
        /// The maximum amount and the alarm threshold below are nullable, so a comparison such as
        /// amount &gt; MaximumCalculatedAmount is false whenever the maximum is null.
        /// </summary>
        public Nullable<double> MaximumCalculatedAmount { get; set; }
        public Nullable<bool> TerminalAwardApplicable { get; set; }
        public Nullable<bool> DayRate1 { get; set; }
        public Nullable<double> AlarmIfAmountMoreThan { get; set; }
        /// <summary>
        /// Group1 to Group15 are fifteen independent nullable flags with no collection form, so
        /// counting or looping over them means reading each property by name.
        /// </summary>
        public Nullable<bool> Group1 { get; set; }
        public Nullable<bool> Group2 { get; set; }
        public Nullable<bool> Group3 { get; set; }
        public Nullable<bool> Group4 { get; set; }
        public Nullable<bool> Group5 { get; set; }
        public Nullable<bool> Group6 { get; set; }
        public Nullable<bool> Group7 { get; set; }
        public Nullable<bool> Group8 { get; set; }
        public Nullable<bool> Group9 { get; set; }
        public Nullable<bool> Group10 { get; set; }
        public Nullable<bool> Group11 { get; set; }
        public Nullable<bool> Group12 { get; set; }
        public Nullable<bool> Group13 { get; set; }
        public Nullable<bool> Group14 { get; set; }
        public Nullable<bool> Group15 { get; set; }
        public Nullable<int> NoneWowkDaysBandCode { get; set; }
        public string SName { get; set; }
        public string SArabicName { get; set; }
        public Nullable<bool> Package { get; set; }
        /// <summary>
        /// DayRateFactor1 to DayRateFactor15 are fifteen separate nullable doubles, each defaulting
        /// to null rather than 0, so an unset factor makes any product it takes part in null.
        /// </summary>
        public Nullable<double> DayRateFactor1 { get; set; }
        public Nullable<double> DayRateFactor2 { get; set; }
        public Nullable<double> DayRateFactor3 { get; set; }
        public Nullable<double> DayRateFactor4 { get; set; }
        public Nullable<double> DayRateFactor5 { get; set; }
        public Nullable<double> DayRateFactor6 { get; set; }
        public Nullable<double> DayRateFactor7 { get; set; }
        public Nullable<double> DayRateFactor8 { get; set; }
        public Nullable<double> DayRateFactor9 { get; set; }
        public Nullable<double> DayRateFactor10 { get; set; }
        public Nullable<double> DayRateFactor11 { get; set; }
        public Nullable<double> DayRateFactor12 { get; set; }
        public Nullable<double> DayRateFactor13 { get; set; }
        public Nullable<double> DayRateFactor14 { get; set; }
        public Nullable<double> DayRateFactor15 { get; set; }
        public Nullable<bool> ShowEmployeeCodeAtJV { get; set; }
        /// <summary>
        /// TempValue is an ordinary nullable double like the others; nothing in the class resets or
        /// limits it.
        /// </summary>
        public Nullable<double> TempValue { get; set; }
        public Nullable<bool> EffectInFixedTransactionPoll { get; set; }
        public string WDName { get; set; }
        public Nullable<bool> DeductInSameBandinUnpaidDays { get; set; }
        public Nullable<bool> DeductInSameBandinSickDays { get; set; }
        public Nullable<bool> DeductInSameBandinPenaltyDays { get; set; }
        public Nullable<bool> DeductInSameBandinOtherDays { get; set; }
        /// <summary>
        /// SameBandAbsent and the four integers that follow are nullable ints; a missing value is
        /// null, not 0, which matters when they are compared or summed.
        /// </summary>
        public Nullable<int> SameBandAbsent { get; set; }
        public Nullable<int> SameBandUnpaid { get; set; }
        public Nullable<int> SameBandSick { get; set; }
        public Nullable<int> SameBandPenalty { get; set; }
        public Nullable<int> SameBandOthers { get; set; }
        public string NameInJv { get; set; }
        public Nullable<bool> AllocationByLocation { get; set; }
        /// <summary>
        /// Unlike the flags above, this bool is non-nullable, so it has no null state and reads
        /// false until set.
        /// </summary>
        public bool ShowInAssignmentRequest { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    
    public partial class Budget
    {
        /// <summary>
        /// SerialAuto is a non-nullable int that reads 0 until assigned; nothing here generates it.
        /// </summary>
        public int SerialAuto { get; set; }
        /// <summary>
        /// PYear and Period are nullable, so a record can lack either one; Period as a byte limits
        /// it to 0 to 255.
        /// </summary>
        public Nullable<int> PYear { get; set; }
        public Nullable<byte> Period { get; set; }
        public string SectionCode { get; set; }
        public string PositionCode { get; set; }
        /// <summary>
        /// Named Budget1 because C# forbids a member with the same name as its enclosing class, so
        /// a property called Budget inside Budget would not compile.
        /// </summary>
        public Nullable<int> Budget1 { get; set; }
        public string Acc { get; set; }
        public string Center { get; set; }
        public string ACCHours { get; set; }
        /// <summary>
        /// Actual and Cagual_Actual are nullable ints, while the local and foreigner figures below
        /// are nullable doubles; int converts to double implicitly, but the reverse needs a cast
        /// that drops the fraction, so 2.7 becomes 2.
        /// </summary>
        public Nullable<int> Actual { get; set; }
        public Nullable<int> Cagual_Actual { get; set; }
        public Nullable<double> BudgetLocal { get; set; }
        public Nullable<double> BudgetForeigner { get; set; }
        public Nullable<double> ActualLocal { get; set; }
        public Nullable<double> ActualForeigner { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    using System.Collections.Generic;
    
    public partial class Contract
    {
        /// <summary>
        /// ContractCode is a byte, which allows at most 256 distinct codes (0 to 255);
        /// Employee.ContractCode is a nullable byte, so its .Value compares directly with this
        /// field.
        /// </summary>
        public byte ContractCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public Nullable<byte> Period { get; set; }
        /// <summary>
        /// Probation (a nullable double) and ProbationDurationByDays (a nullable int) are
        /// independent; setting one leaves the other unchanged.
        /// </summary>
        public Nullable<double> Probation { get; set; }
        public Nullable<int> ProbationDurationByDays { get; set; }
        public string WDName { get; set; }
        public Nullable<bool> FixedTerm { get; set; }
        public Nullable<bool> Closed { get; set; }
        public Nullable<int> ContractGroupCode { get; set; }
        public Nullable<int> MappingCode { get; set; }
        /// <summary>
        /// These non-nullable bools read false until assigned, unlike the nullable flags around
        /// them, which read null.
        /// </summary>
        public bool ShowInAssignmentRequest { get; set; }
        public bool ShowHomeInstitutionInNewHire { get; set; }
        public bool ShowDeanNameInNewHire { get; set; }
        public bool ShowNumberOfMandateDayInNewHire { get; set; }
        public bool ShowFacultyInNewHire { get; set; }
        /// <summary>
        /// PeriodDurationByDays and the byte Period above are separate values, and the class does
        /// not derive either from the other.
        /// </summary>
        public Nullable<int> PeriodDurationByDays { get; set; }
        public Nullable<bool> ManualExpireDate { get; set; }
        public Nullable<int> CentralCode { get; set; }
        /// <summary>
        /// DropDayoffAndHolidays, DropDayoff and DropHolidays are three separate flags, and nothing
        /// in this class keeps the combined flag in line with the two single ones.
        /// </summary>
        public Nullable<bool> DropDayoffAndHolidays { get; set; }
        public Nullable<int> SalaryPayWayCode { get; set; }
        public Nullable<bool> DropDayoff { get; set; }
        /// <summary>
        /// The creation and modification fields are all nullable here, unlike Currency and
        /// EmployeeGroup, where CreatedBy and CreationDate are required value types.
        /// </summary>
        public Nullable<System.DateTime> CreationDate { get; set; }
        public Nullable<int> CreatedBy { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModificationDate { get; set; }
        /// <summary>
        /// Serial is a nullable byte here but a string in Currency, so moving a value between the
        /// two needs an explicit conversion.
        /// </summary>
        public Nullable<byte> Serial { get; set; }
        public Nullable<bool> DropHolidays { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    using System.Collections.Generic;
    
    public partial class Currency
    {
        /// <summary>
        /// CurrencyCode is a byte, and Employee.CurrencyCode is a nullable byte of the same base
        /// type.
        /// </summary>
        public byte CurrencyCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// Rate is nullable, so multiplying an amount by a missing rate gives null, not 0.
        /// </summary>
        public Nullable<double> Rate { get; set; }
        public string ArabicPiaster { get; set; }
        public string EnglishAPiaster { get; set; }
        public string NetSalariesAccount { get; set; }
        /// <summary>
        /// CreatedBy and CreationDate are non-nullable, so a new instance that omits them holds 0
        /// and DateTime.MinValue instead of failing.
        /// </summary>
        public int CreatedBy { get; set; }
        public System.DateTime CreationDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModificationDate { get; set; }
        /// <summary>
        /// Serial is a string here, so comparing it with == is ordinal and case-sensitive.
        /// </summary>
        public string Serial { get; set; }
        public Nullable<bool> Closed { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    using System.Collections.Generic;
    
    public partial class Department
    {
        /// <summary>
        /// Starting Sections as an empty set lets callers Add without a null check; the public
        /// setter can still replace it, including with null.
        /// </summary>
        public Department()
        {
            // A HashSet drops items it judges equal by Equals and GetHashCode, so with Section's
            // default reference equality adding the same instance twice stores it once, while two
            // distinct instances are both kept.
            this.Sections = new HashSet<Section>();
        }
    
        public string DepartmentCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// DivisionCode and the Division reference below are independent. Setting Division here
        /// also does not add this department to Division.Departments, so both sides have to be
        /// updated.
        /// </summary>
        public string DivisionCode { get; set; }
        public Nullable<bool> Closed { get; set; }
        public string TempSort { get; set; }
        /// <summary>
        /// ManagerCode is a nullable int, the same type as Employee.EmployeeCode, but the class
        /// keeps no reference that links the two.
        /// </summary>
        public Nullable<int> ManagerCode { get; set; }
    
        public virtual ICollection<Section> Sections { get; set; }
        public virtual Division Division { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    using System.Collections.Generic;
    
    public partial class Division
    {
        /// <summary>
        /// The constructor gives Departments an empty set so that adding children works at once; it
        /// sets no other property.
        /// </summary>
        public Division()
        {
            this.Departments = new HashSet<Department>();
        }
    
        /// <summary>
        /// DivisionCode is a string, so == compares it ordinally and case-sensitively: "D1" and
        /// "d1" count as different codes.
        /// </summary>
        public string DivisionCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public Nullable<bool> Closed { get; set; }
        public Nullable<int> MandatoryLocation { get; set; }
        /// <summary>
        /// These nullable int codes share Employee.EmployeeCode's base type, but nothing in this
        /// class resolves them to Employee instances, so a lookup has to match on the value.
        /// </summary>
        public Nullable<int> ManagerCode { get; set; }
        public Nullable<int> PersonalManagerCode { get; set; }
        public Nullable<int> HRManagerCode { get; set; }
        public Nullable<int> ChiefAccountantCode { get; set; }
        public Nullable<int> FinancialControlerCode { get; set; }
        public Nullable<int> GeneralManagerCode { get; set; }
        public Nullable<int> GovernmentRelationsOfficer { get; set; }
        public Nullable<int> DirectorOfHumanResourcesCode { get; set; }
        /// <summary>
        /// FatherCode is a string, like DivisionCode, and it is stored as an ordinary column with
        /// no reference property attached.
        /// </summary>
        public string FatherCode { get; set; }
        public Nullable<int> AccountantCode { get; set; }
        public Nullable<int> PayrollCode { get; set; }
        public Nullable<int> InformationTechnologyCode { get; set; }
    
        /// <summary>
        /// This collection is filled only by explicit Add calls or by replacing the set; setting
        /// Department.Division does not add to it.
        /// </summary>
        public virtual ICollection<Department> Departments { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    using System.Collections.Generic;
    
    public partial class Employee
    {
        /// <summary>
        /// The constructor gives the four collection properties empty sets, while the single
        /// references (EmployeesExtend, Location, Section) stay null until assigned.
        /// </summary>
        public Employee()
        {
            // Emp_Delegation and Emp_Delegation1 are two separate sets of the same element type;
            // an item added to one does not appear in the other.
            this.Emp_Delegation = new HashSet<Emp_Delegation>();
            this.Emp_Delegation1 = new HashSet<Emp_Delegation>();
            this.SecurityUsers = new HashSet<SecurityUser>();
            this.Employee_EmployeeGroup = new HashSet<Employee_EmployeeGroup>();
        }
    
        /// <summary>
        /// EmployeeCode is a non-nullable int, and EmployeeLaborOffice.EmployeeCode has the same
        /// type.
        /// </summary>
        public int EmployeeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public Nullable<bool> Sex { get; set; }
        /// <summary>
        /// Each DateTime column and its ...Hijri string partner are separate properties, so
        /// changing BirthDate does not update BirthDateHijri, and the same holds for the other date
        /// pairs.
        /// </summary>
        public Nullable<System.DateTime> BirthDate { get; set; }
        public string BirthDateHijri { get; set; }
        public Nullable<int> BirthCityCode { get; set; }
        public string BirthDestination { get; set; }
        public string BirthDestinationArabic { get; set; }
        public Nullable<byte> LocationCode { get; set; }
        public string DivisionCode { get; set; }
        public string DepartmentCode { get; set; }
        public string SectionCode { get; set; }
        public string PositionCode { get; set; }
        public Nullable<byte> LevelCode { get; set; }
        /// <summary>
        /// A double holds whole numbers exactly only up to 2^53, and it keeps no leading zeros, so
        /// a number entered as 007 reads back as 7; the same applies to InsuranceNumber.
        /// </summary>
        public Nullable<double> LokerNumber { get; set; }
        public Nullable<byte> IDTypeCode { get; set; }
        public string IdIssueFrom { get; set; }
        public string IdIssueFromArabic { get; set; }
        public string IdNumber { get; set; }
        public string IDpolice_station { get; set; }
        public Nullable<int> IdCityCode { get; set; }
        public Nullable<System.DateTime> IdIssueDate { get; set; }
        public Nullable<System.DateTime> IdExpireDate { get; set; }
        public string Blood { get; set; }
        /// <summary>
        /// As a nullable byte, Children_Number is limited to 0 to 255, or null.
        /// </summary>
        public Nullable<byte> Children_Number { get; set; }
        public Nullable<byte> ContractCode { get; set; }
        public Nullable<System.DateTime> HiringDate { get; set; }
        public string HiringDateHijri { get; set; }
        public Nullable<System.DateTime> ContractDate { get; set; }
        public string ContractDateHijri { get; set; }
        public Nullable<System.DateTime> ContractExpireDate { get; set; }
        public string ContractExpireDateHijri { get; set; }
        public Nullable<System.DateTime> ProbationDate { get; set; }
        public string ProbationDateHijri { get; set; }
        public Nullable<System.DateTime> ExperienceDate { get; set; }
        public string ExperienceDateHijri { get; set; }
        public Nullable<System.DateTime> NextWageReviewDate { get; set; }
        public Nullable<System.DateTime> LastWage { get; set; }
        public string LastWageHijri { get; set; }
        public Nullable<System.DateTime> ChainDate { get; set; }
        public Nullable<byte> InsuranceCode { get; set; }
        public Nullable<double> InsuranceNumber { get; set; }
        public string InsureDateHijri { get; set; }
        public Nullable<byte> ReligionCode { get; set; }
        public Nullable<byte> NationalityCode { get; set; }
        /// <summary>
        /// TotalSalary is stored, not computed, so it does not follow changes to BasicSalary, Cola
        /// or the other amount fields.
        /// </summary>
        public Nullable<double> TotalSalary { get; set; }
        public Nullable<byte> MaritalCode { get; set; }
        public Nullable<byte> RestaurantCode { get; set; }
        public Nullable<byte> GeneralTypeCode { get; set; }
        public Nullable<byte> CurrencyCode { get; set; }
        public Nullable<double> TempValue { get; set; }
        public Nullable<bool> New { get; set; }
        public Nullable<byte> ResignationCode { get; set; }
        public Nullable<System.DateTime> ResignationDate { get; set; }
        public string ResignationDateHijri { get; set; }
        public Nullable<bool> Hirable { get; set; }
        public string ResignationComment { get; set; }
        public Nullable<byte> BankCode { get; set; }
        public string BankAccountNumber { get; set; }
        public string MedicalId { get; set; }
        /// <summary>
        /// Active is a nullable byte rather than a bool, so it can hold any of 256 values or null;
        /// test it against specific numbers.
        /// </summary>
        public Nullable<byte> Active { get; set; }
        public Nullable<byte> GuestCode { get; set; }
        public Nullable<int> CityCode { get; set; }
        public string EngFullAddress { get; set; }
        public string ArabicFullAddress { get; set; }
        public string OldFullAddress { get; set; }
        public string Area { get; set; }
        public string Police_Station { get; set; }
        public string EngArea { get; set; }
        public string EngPolice_Station { get; set; }
        public Nullable<double> Minimum12 { get; set; }
        public Nullable<double> FixedServeCharge { get; set; }
        public string MotherName { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string EMail { get; set; }
        public Nullable<double> CurrPercent { get; set; }
        public Nullable<bool> Hidden { get; set; }
        public Nullable<bool> Transfer { get; set; }
        public Nullable<byte> VacationCalcCode { get; set; }
        public Nullable<double> DayRate { get; set; }
        public string AccountCode { get; set; }
        public string CostCenter { get; set; }
        public string AccountHours { get; set; }
        public Nullable<double> OldSalary { get; set; }
        public string RoomNumber { get; set; }
        public Nullable<bool> RetestMedical { get; set; }
        public Nullable<double> Liveinsurance { get; set; }
        public Nullable<double> BasicSalary { get; set; }
        public Nullable<double> AutoGrossUpTo { get; set; }
        public Nullable<double> ServiceFixedFactor { get; set; }
        public Nullable<double> Cola { get; set; }
        public Nullable<double> Otherallowance { get; set; }
        /// <summary>
        /// StopPayment, StopPaymentThisMonthOnly and StopSalary are independent flags, and the
        /// class sets none of them from the others.
        /// </summary>
        public Nullable<bool> StopPayment { get; set; }
        public Nullable<bool> NotApplicableToHolidayAllowance { get; set; }
        public Nullable<bool> TaskForce { get; set; }
        public Nullable<double> ExSalary { get; set; }
        public Nullable<byte> Security { get; set; }
        public Nullable<bool> ColleagueBox { get; set; }
        public string StopSalaryReason { get; set; }
        public Nullable<bool> NotApplicableToTransportationAllowance { get; set; }
        public Nullable<bool> StopSalary { get; set; }
        public Nullable<System.DateTime> ResignationPostingDate { get; set; }
        public string ResignationPostingDateHijri { get; set; }
        public Nullable<bool> NoTaxAbsolution { get; set; }
        public Nullable<bool> NoTaxes { get; set; }
        public Nullable<bool> OutofattendanceMachine { get; set; }
        public Nullable<bool> NoGrossForTaxes { get; set; }
        public Nullable<bool> StopServiceCharge { get; set; }
        public Nullable<bool> NoGrossForinsurance { get; set; }
        public Nullable<bool> TaxsForNotResident { get; set; }
        public Nullable<int> PensionCode { get; set; }
        public Nullable<byte> GrossUpCode { get; set; }
        public Nullable<bool> StopPaymentThisMonthOnly { get; set; }
        public string SpecialID { get; set; }
        public Nullable<int> TimeRuleCode { get; set; }
        public Nullable<byte> EmployeeType { get; set; }
        public Nullable<double> WorkHoures { get; set; }
        public Nullable<double> SickOld { get; set; }
        public Nullable<int> TaxTypeCode { get; set; }
        public Nullable<int> HRStatusCode { get; set; }
        public Nullable<int> PayStatusCode { get; set; }
        public Nullable<bool> KeepHimActiveForOneMonth { get; set; }
        public Nullable<System.DateTime> PostingRecordDate { get; set; }
        public Nullable<double> LastMyoffsetBoll { get; set; }
        public Nullable<int> EmployeeGradeCode { get; set; }
        public Nullable<int> ProjectCode { get; set; }
        public Nullable<int> OrganizationStructureCode { get; set; }
        public string Org4Code { get; set; }
        public string Org5Code { get; set; }
        public string Org6Code { get; set; }
        public string Org7Code { get; set; }
        public string Org8Code { get; set; }
        public string Org9Code { get; set; }
        /// <summary>
        /// MDT is a nullable DateTime, so it reads null until assigned.
        /// </summary>
        public Nullable<System.DateTime> MDT { get; set; }
        public Nullable<double> AttendWorkingHours { get; set; }
        /// <summary>
        /// IsInternalTrainer is non-nullable and reads false by default.
        /// </summary>
        public bool IsInternalTrainer { get; set; }
    
        public virtual ICollection<Emp_Delegation> Emp_Delegation { get; set; }
        public virtual ICollection<Emp_Delegation> Emp_Delegation1 { get; set; }
        /// <summary>
        /// A single reference, not a collection, so it starts null; the constructor does not create
        /// it.
        /// </summary>
        public virtual EmployeesExtend EmployeesExtend { get; set; }
        public virtual ICollection<SecurityUser> SecurityUsers { get; set; }
        /// <summary>
        /// Location and Section are not synchronised with LocationCode and SectionCode; changing a
        /// code leaves the reference pointing where it did.
        /// </summary>
        public virtual Location Location { get; set; }
        public virtual ICollection<Employee_EmployeeGroup> Employee_EmployeeGroup { get; set; }
        public virtual Section Section { get; set; }
        /// <summary>
        /// ShortName, ShortNameAr and EmployeeGuide are plain strings; being declared after the
        /// navigation properties has no effect on behaviour.
        /// </summary>
        public string ShortName { get; set; }
        public string ShortNameAr { get; set; }    
        public string EmployeeGuide { get; set; }    
    }
}

namespace DAL.Personal
{
    using System;
    using System.Collections.Generic;
    
    public partial class EmployeeGroup
    {
        /// <summary>
        /// The constructor only gives Employee_EmployeeGroup an empty set, so membership can be
        /// added straight away.
        /// </summary>
        public EmployeeGroup()
        {
            this.Employee_EmployeeGroup = new HashSet<Employee_EmployeeGroup>();
        }
    
        public int EmployeeGroupCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// Nothing in this class limits how many groups have IsDefault set to true, so callers have
        /// to keep any such rule themselves.
        /// </summary>
        public bool IsDefault { get; set; }
        /// <summary>
        /// CreatedBy and CreationDate are non-nullable and read 0 and DateTime.MinValue when not
        /// set, while the modification fields can be null.
        /// </summary>
        public int CreatedBy { get; set; }
        public System.DateTime CreationDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModificationDate { get; set; }
    
        /// <summary>
        /// This link collection is separate from Employee.Employee_EmployeeGroup; adding to one
        /// does not add to the other.
        /// </summary>
        public virtual ICollection<Employee_EmployeeGroup> Employee_EmployeeGroup { get; set; }
    }
}

namespace DAL.Personal
{
    using System;
    using System.Collections.Generic;
    
    public partial class EmployeeLaborOffice
    {
        /// <summary>
        /// EmployeeCode has the same type as Employee.EmployeeCode, but there is no reference
        /// property here, so finding the employee means looking it up by this value.
        /// </summary>
        public int EmployeeCode { get; set; }
        public Nullable<bool> LaborOfficeExist { get; set; }
        /// <summary>
        /// LaborOfficeNumber is a string that is independent of LaborOfficeExist; the class does
        /// not clear one when the other changes.
        /// </summary>
        public string LaborOfficeNumber { get; set; }
        public Nullable<int> NationalityStandardCode { get; set; }
        public Nullable<int> JobCode { get; set; }
        public Nullable<int> OccupationCode { get; set; }
        public Nullable<int> EducationStatusCode { get; set; }
        public Nullable<int> QualifiedCode { get; set; }
        public Nullable<int> EstablishmentCode { get; set; }
        /// <summary>
        /// MDT is a nullable DateTime, null until assigned.
        /// </summary>
        public Nullable<System.DateTime> MDT { get; set; }
    }
}
