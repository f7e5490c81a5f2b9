/*
 * Entity Framework context for the personnel database. It exposes one DbSet per mapped entity type
 * and wraps several database functions. Each wrapper turns nullable .NET arguments into
 * ObjectParameter values and runs the function through the underlying ObjectContext. One
 * constructor reads a named connection entry from configuration. The other wraps a raw provider
 * connection string in model metadata and turns off lazy loading and automatic change detection.
 * Code-first model building is blocked, so the mapping must come from the metadata resources.
 */
namespace DAL.Personal
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    public partial class PersonalEntities : DbContext
    {
        public PersonalEntities(string connectionString)
            : base(string.Format("metadata=res://DAL.Personal;provider=System.Data.SqlClient;provider connection string='{0}'", connectionString))
        {
            // With lazy loading off, navigation properties such as Location.Employees or
            // Section.Department are filled only when a query includes them or they are loaded
            // explicitly.
            this.Configuration.LazyLoadingEnabled = false;
            // With automatic change detection off, SaveChanges may miss edits made to tracked
            // entities unless ChangeTracker.DetectChanges is called or the entry state is set by
            // hand; this applies only to contexts built with this constructor.
            this.Configuration.AutoDetectChangesEnabled = false;
        }
        /// <summary>
        /// Uses the connection entry named PersonalEntities from application configuration and
        /// keeps the DbContext defaults, so lazy loading and automatic change detection stay on.
        /// </summary>
        public PersonalEntities()
            : base("name=PersonalEntities")
        {
        }
    
        /// <summary>
        /// Throwing here stops Entity Framework from building the model by convention, so every
        /// constructor path must supply metadata that points at a mapping resource.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Department> Departments { get; set; }
        public virtual DbSet<Employee> Employees { get; set; }
        public virtual DbSet<Location> Locations { get; set; }
        public virtual DbSet<Emp_Delegation> Emp_Delegation { get; set; }
        public virtual DbSet<Emp_DelegationDetail> Emp_DelegationDetail { get; set; }
        public virtual DbSet<EmployeesExtend> EmployeesExtends { get; set; }
        public virtual DbSet<SecurityUser> SecurityUsers { get; set; }
        public virtual DbSet<WF_TrackDetail> WF_TrackDetail { get; set; }
        public virtual DbSet<Currency> Currencies { get; set; }
        public virtual DbSet<SecurityUserLocation> SecurityUserLocations { get; set; }
        public virtual DbSet<Budget> Budgets { get; set; }
        public virtual DbSet<Position> Positions { get; set; }
        public virtual DbSet<Levels> Levels { get; set; }
        public virtual DbSet<AuditData> AuditDatas { get; set; }
        public virtual DbSet<LeaveTransaction> LeaveTransactions { get; set; }
        public virtual DbSet<EmployeeLaborOffice> EmployeeLaborOffices { get; set; }
        public virtual DbSet<Establishment> Establishments { get; set; }
        public virtual DbSet<Foundation> Foundations { get; set; }
        public virtual DbSet<Emp_DelegationSection> Emp_DelegationSection { get; set; }
        public virtual DbSet<Nationality> Nationalities { get; set; }
        /// <summary>
        /// Org4 through Org9 have the same shape but are separate types mapped to separate sets, so
        /// a query against one never returns rows of another.
        /// </summary>
        public virtual DbSet<Org4> Org4 { get; set; }
        public virtual DbSet<Org5> Org5 { get; set; }
        public virtual DbSet<Org6> Org6 { get; set; }
        public virtual DbSet<Org7> Org7 { get; set; }
        public virtual DbSet<Org8> Org8 { get; set; }
        public virtual DbSet<Org9> Org9 { get; set; }
        public virtual DbSet<EmployeesSubContract> EmployeesSubContracts { get; set; }
        public virtual DbSet<SubContractGroup> SubContractGroups { get; set; }
        public virtual DbSet<EmployeeGroup> EmployeeGroups { get; set; }
        public virtual DbSet<Employee_EmployeeGroup> Employee_EmployeeGroup { get; set; }
        public virtual DbSet<GeneralType> GeneralTypes { get; set; }
        public virtual DbSet<Project> Projects { get; set; }
        public virtual DbSet<Section> Sections { get; set; }
        public virtual DbSet<Basis> Bases { get; set; }
        public virtual DbSet<Machine> Machines { get; set; }
        public virtual DbSet<TimeCheckInOutPureData> TimeCheckInOutPureDatas { get; set; }
        public virtual DbSet<Contract> Contracts { get; set; }
        public virtual DbSet<Division> Divisions { get; set; }
    
        /// <summary>
        /// Runs the Emp_GetEmployeeSalaryDetails function with a single EmpCode parameter. When
        /// empCode is null, the parameter is created with only its int type, so a database null is
        /// sent. The returned ObjectResult can be enumerated only once.
        /// </summary>
        public virtual ObjectResult<Emp_GetEmployeeSalaryDetails_Result> Emp_GetEmployeeSalaryDetails(Nullable<int> empCode)
        {
            var empCodeParameter = empCode.HasValue ?
                new ObjectParameter("EmpCode", empCode) :
                new ObjectParameter("EmpCode", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Emp_GetEmployeeSalaryDetails_Result>("Emp_GetEmployeeSalaryDetails", empCodeParameter);
        }
    
        /// <summary>
        /// All three arguments are strings and are passed through unchanged, and a null becomes a
        /// typed string null. The first parameter is named EmpCpde as it stands, and
        /// ExecuteFunction matches that name against the function import in the model.
        /// </summary>
        public virtual ObjectResult<Emp_GetPaySlip_Result> Emp_GetPaySlip(string empCode, string temTable, string calculateNo)
        {
            var empCodeParameter = empCode != null ?
                new ObjectParameter("EmpCpde", empCode) :
                new ObjectParameter("EmpCpde", typeof(string));
    
            var temTableParameter = temTable != null ?
                new ObjectParameter("TemTable", temTable) :
                new ObjectParameter("TemTable", typeof(string));
    
            var calculateNoParameter = calculateNo != null ?
                new ObjectParameter("CalculateNo", calculateNo) :
                new ObjectParameter("CalculateNo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Emp_GetPaySlip_Result>("Emp_GetPaySlip", empCodeParameter, temTableParameter, calculateNoParameter);
        }
    
        /// <summary>
        /// Sends EmpCode and YEAR, and a null in either becomes a typed int null. What a null year
        /// means is decided by the database function, not here.
        /// </summary>
        public virtual ObjectResult<Emp_GetEmployeeLeaveTransaction_Result> Emp_GetEmployeeLeaveTransaction(Nullable<int> empCode, Nullable<int> yEAR)
        {
            var empCodeParameter = empCode.HasValue ?
                new ObjectParameter("EmpCode", empCode) :
                new ObjectParameter("EmpCode", typeof(int));
    
            var yEARParameter = yEAR.HasValue ?
                new ObjectParameter("YEAR", yEAR) :
                new ObjectParameter("YEAR", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Emp_GetEmployeeLeaveTransaction_Result>("Emp_GetEmployeeLeaveTransaction", empCodeParameter, yEARParameter);
        }
    
        /// <summary>
        /// Yields nullable ints rather than entity rows, so each result row is a single scalar that
        /// may itself be null. Each missing date or employee code becomes a typed null parameter.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> Emp_GetDayOffAndHoliday(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<int> employeeCode)
        {
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            var employeeCodeParameter = employeeCode.HasValue ?
                new ObjectParameter("employeeCode", employeeCode) :
                new ObjectParameter("employeeCode", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("Emp_GetDayOffAndHoliday", startDateParameter, endDateParameter, employeeCodeParameter);
        }
    
        /// <summary>
        /// Follows the same single-EmpCode pattern as Emp_GetEmployeeLeaveTransaction but sends no
        /// YEAR parameter, and maps rows to its own result type.
        /// </summary>
        public virtual ObjectResult<Emp_GetEmployeeLeaveTransactionWithoutYear_Result> Emp_GetEmployeeLeaveTransactionWithoutYear(Nullable<int> empCode)
        {
            var empCodeParameter = empCode.HasValue ?
                new ObjectParameter("EmpCode", empCode) :
                new ObjectParameter("EmpCode", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Emp_GetEmployeeLeaveTransactionWithoutYear_Result>("Emp_GetEmployeeLeaveTransactionWithoutYear", empCodeParameter);
        }
    
        /// <summary>
        /// Sends one EmpCode parameter, or a typed int null, and maps rows to
        /// Emp_GetEmployeeMedicalIssue_Result.
        /// </summary>
        public virtual ObjectResult<Emp_GetEmployeeMedicalIssue_Result> Emp_GetEmployeeMedicalIssue(Nullable<int> empCode)
        {
            var empCodeParameter = empCode.HasValue ?
                new ObjectParameter("EmpCode", empCode) :
                new ObjectParameter("EmpCode", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Emp_GetEmployeeMedicalIssue_Result>("Emp_GetEmployeeMedicalIssue", empCodeParameter);
        }
    
        /// <summary>
        /// Takes a parameter named userCode rather than an employee code; a null becomes a typed
        /// int null, as in the other wrappers.
        /// </summary>
        public virtual ObjectResult<Emp_GetEmployeeProfile_Result> Emp_GetEmployeeProfile(Nullable<int> userCode)
        {
            var userCodeParameter = userCode.HasValue ?
                new ObjectParameter("userCode", userCode) :
                new ObjectParameter("userCode", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Emp_GetEmployeeProfile_Result>("Emp_GetEmployeeProfile", userCodeParameter);
        }
    
        /// <summary>
        /// Has the same three-parameter shape as Emp_GetDayOffAndHoliday and Emp_GetHolidayCount;
        /// only the function name differs.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> Emp_GetDayOffCount(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<int> employeeCode)
        {
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            var employeeCodeParameter = employeeCode.HasValue ?
                new ObjectParameter("employeeCode", employeeCode) :
                new ObjectParameter("employeeCode", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("Emp_GetDayOffCount", startDateParameter, endDateParameter, employeeCodeParameter);
        }
    
        public virtual ObjectResult<Nullable<int>> Emp_GetHolidayCount(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<int> employeeCode)
        {
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            var employeeCodeParameter = employeeCode.HasValue ?
                new ObjectParameter("employeeCode", employeeCode) :
                new ObjectParameter("employeeCode", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("Emp_GetHolidayCount", startDateParameter, endDateParameter, employeeCodeParameter);
        }
    }
}
