namespace DAL.Personal.Tests
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Stubs;
    using Xunit;
    
    public class PersonalEntitiesTests
    {
        [ModuleInitializer]
        internal static void SetStandIn()
        {
            DbConfiguration.SetConfiguration(new SqlServerStandIn());
        }
    
        /// <summary>
        /// Each call makes a new file in the temp folder, named by a new Guid, so tests never share
        /// data. It builds the schema, adds every row to the set of its runtime type, saves them in
        /// one SaveChanges, and returns the connection string for later contexts to open. With no
        /// rows it gives an empty schema.
        /// </summary>
        private static string NewDatabase(params object[] rows)
        {
            var connectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            using (var db = new PersonalEntities(connectionString))
            {
                db.Database.Create();
                foreach (var row in rows)
                {
                    db.Set(row.GetType()).Add(row);
                }
                db.SaveChanges();
            }
            return connectionString;
        }
    
        /// <summary>
        /// Sara (100) carries the salary and medical values that the profile, salary and medical
        /// tests read back; Omar (101) has only a name and place, and is the delegated employee
        /// elsewhere. Security user 1 points to Sara.
        /// </summary>
        private static object[] Organisation()
        {
            return new object[]
            {
                new Location { LocationCode = 1, Name = "Head office" },
                new Division { DivisionCode = "D1", Name = "Operations" },
                new Department { DepartmentCode = "D1-1", DivisionCode = "D1", Name = "Human resources" },
                new Section { SectionCode = "D1-1-1", DepartmentCode = "D1-1", Name = "Payroll" },
                new Employee { EmployeeCode = 100, Name = "Sara", Arabic_Name = "سارة", LocationCode = 1, SectionCode = "D1-1-1", BasicSalary = 5000, Cola = 300, Otherallowance = 200, TotalSalary = 5500, MedicalId = "M-7", RetestMedical = true },
                new Employee { EmployeeCode = 101, Name = "Omar", LocationCode = 1, SectionCode = "D1-1-1" },
                new SecurityUser { SecurityUserCode = 1, UserName = "sara", EmployeeCode = 100 },
            };
        }
    
        [Fact]
        public void OpenByConnectionString_SavesReadsUpdatesAndDeletesEmployees()
        {
            var connectionString = NewDatabase(Organisation());
            using (var db = new PersonalEntities(connectionString))
            {
                // Ordering by code makes the list Sara then Omar, so the indexes below are fixed;
                // the Include chain loads the section up to its division for each employee.
                var employees = db.Employees.Include(e => e.Location).Include(e => e.Section.Department.Division).OrderBy(e => e.EmployeeCode).ToList();
                Assert.Equal(new[] { "Sara", "Omar" }, employees.Select(e => e.Name));
                Assert.Equal("Head office", employees[0].Location.Name);
                Assert.Equal("Operations", employees[1].Section.Department.Division.Name);
    
                employees[0].Name = "Sara Adel";
                db.Entry(employees[0]).State = EntityState.Modified;
                db.Employees.Remove(employees[1]);
                // The rename and the removal go to the database in this single SaveChanges.
                db.SaveChanges();
            }
            using (var db = new PersonalEntities(connectionString))
            {
                // A second context reads from the file, so Single succeeds only if Omar was
                // deleted and Sara's new name was stored.
                Assert.Equal("Sara Adel", db.Employees.Single().Name);
            }
        }
    
        [Fact]
        public void OpenByName_UsesTheConnectionStringOfTheConfig()
        {
            // File.Delete does nothing when the file is missing; removing it first lets
            // CreateIfNotExists report true on every run.
            File.Delete("personal.db");
            using (var db = new PersonalEntities())
            {
                Assert.True(db.Database.CreateIfNotExists());
                db.Locations.Add(new Location { LocationCode = 2, Name = "Branch" });
                db.SaveChanges();
            }
            // Opening the file by an explicit connection string and finding Branch shows that the
            // parameterless context wrote to personal.db in the working directory.
            using (var db = new PersonalEntities("Data Source=personal.db"))
            {
                Assert.Equal("Branch", db.Locations.Single().Name);
            }
        }
    
        [Fact]
        public void SecurityUser_WithEmployeeLocationsAuditsAndTrackDetails()
        {
            var connectionString = NewDatabase(Organisation().Concat(new object[]
            {
                new SecurityUserLocation { SecurityUserLocationCode = 1, SecurityUserCode = 1, LocationCode = 1 },
                new AuditData { AuditID = Guid.NewGuid(), AuditType = "Update", TableName = "Employee", TimeAccessed = new DateTime(2024, 5, 1, 9, 30, 0), UserCode = 1 },
                new WF_TrackDetail { TrackDetailId = 1, TrackId = 4, UserId = 1, StepNumber = 2 },
                new WF_TrackDetail { TrackDetailId = 2, TrackId = 4, StepNumber = 3 },
            }).ToArray());
            using (var db = new PersonalEntities(connectionString))
            {
                // The second track detail has no UserId, so Single on the user's track details
                // also checks that it is not counted under user 1.
                var user = db.SecurityUsers.Include(u => u.Employee).Include(u => u.SecurityUserLocations.Select(l => l.Location))
                    .Include(u => u.AuditDatas).Include(u => u.WF_TrackDetail).Single(u => u.UserName == "sara");
                Assert.Equal("Sara", user.Employee.Name);
                Assert.Equal("Head office", user.SecurityUserLocations.Single().Location.Name);
                Assert.Equal(new DateTime(2024, 5, 1, 9, 30, 0), user.AuditDatas.Single().TimeAccessed);
                Assert.Equal(2, user.WF_TrackDetail.Single().StepNumber);
            }
        }
    
        [Fact]
        public void LeaveAndAttendance_PunchesGetTheirSerialFromTheDatabase()
        {
            var connectionString = NewDatabase(
                new LeaveTransaction { Serial = 1, EmployeeCode = 100, VacationCode = 2, FromDate = new DateTime(2024, 3, 10), ToDate = new DateTime(2024, 3, 12), DaysCount = 3 },
                new Machine { MachineCode = 1, MachineNo = "M1", Port = 4370 },
                new TimeCheckInOutPureData { EmployeeCode = 100, MachineNumber = "M1", InOut = "I" },
                new TimeCheckInOutPureData { EmployeeCode = 100, MachineNumber = "M1", InOut = "O" });
            using (var db = new PersonalEntities(connectionString))
            {
                Assert.Equal(3, db.LeaveTransactions.Single().DaysCount);
                Assert.Equal(4370, db.Machines.Single().Port);
                // No SerialAuto is set on the punches, so the values come from the database;
                // ordering by InOut ("I" before "O") pairs the first punch added with 1 and the
                // second with 2.
                Assert.Equal(new[] { 1, 2 }, db.TimeCheckInOutPureDatas.OrderBy(t => t.InOut).Select(t => t.SerialAuto).ToArray());
            }
        }
    
        [Fact]
        public void ReferenceTables_SaveAndReadBack()
        {
            var rows = new object[]
            {
                new Levels { LevelCode = 1, Name = "Levels" }, new Position { PositionCode = "P1", Name = "Position" },
                new Nationality { NationalityCode = 1, Name = "Nationality" }, new Currency { CurrencyCode = 1, Name = "Currency" },
                new Contract { ContractCode = 1, Name = "Contract" }, new Basis { BandCode = 1, Name = "Basis" }, new Budget { Acc = "Budget" },
                new Project { ProjectCode = 1, Name = "Project" }, new Org4 { Org4Code = "4", Name = "Org4" }, new Org5 { Org5Code = "5", Name = "Org5" },
                new Org6 { Org6Code = "6", Name = "Org6" }, new Org7 { Org7Code = "7", Name = "Org7" }, new Org8 { Org8Code = "8", Name = "Org8" },
                new Org9 { Org9Code = "9", Name = "Org9" }, new GeneralType { GeneralTypeCode = 1 }, new Establishment { EstablishmentCode = 1 },
                new Foundation { FoundationCode = 1 }, new EmployeeLaborOffice { EmployeeCode = 100, EstablishmentCode = 1, LaborOfficeNumber = "EmployeeLaborOffice" },
                new EmployeesExtend { EmployeeCode = 100 }, new EmployeesSubContract { EmployeeCode = 100 },
                new SubContractGroup { SubContractGroupCode = 1, Name = "SubContractGroup" }, new EmployeeGroup { EmployeeGroupCode = 1, Name = "EmployeeGroup" },
                new Employee_EmployeeGroup { EmployeeCode = 100, EmployeeGroupCode = 1 }, new Emp_Delegation { Emp_DelegationCode = 1, EmployeeCode = 100, DelegatedEmployeeCode = 101 },
                new Emp_DelegationDetail { Emp_DelegationDetailCode = 1 }, new Emp_DelegationSection { Emp_DelegationSectionCode = 1, SectionCode = "D1-1-1" },
            };
            var connectionString = NewDatabase(Organisation().Concat(rows).ToArray());
            using (var db = new PersonalEntities(connectionString))
            {
                // Each type in rows has exactly one row and none is in Organisation, so Single
                // finds the saved copy of that row.
                foreach (var row in rows)
                {
                    var saved = Enumerable.Cast<object>(db.Set(row.GetType())).Single();
                    // Virtual getters are the navigations, which are not loaded here; only the
                    // stored columns are compared.
                    foreach (var property in row.GetType().GetProperties().Where(p => !p.GetGetMethod().IsVirtual))
                    {
                        Assert.Equal(property.GetValue(row), property.GetValue(saved));
                    }
                }
                // The budget row was added without a SerialAuto, so 1 is the value the database
                // assigned.
                Assert.Equal(1, db.Budgets.Single().SerialAuto);
                var sara = db.Employees.Include(e => e.EmployeesExtend).Include(e => e.Employee_EmployeeGroup).Include(e => e.Emp_Delegation).Single(e => e.EmployeeCode == 100);
                Assert.NotNull(sara.EmployeesExtend);
                Assert.Equal(1, sara.Employee_EmployeeGroup.Single().EmployeeGroupCode);
                Assert.Equal(101, sara.Emp_Delegation.Single().DelegatedEmployeeCode);
                // Organisation has a single section, D1-1-1, which the delegation section row
                // refers to.
                Assert.Equal(1, db.Sections.Include(s => s.Emp_DelegationSection).Single().Emp_DelegationSection.Single().Emp_DelegationSectionCode);
            }
        }
    
        [Fact]
        public void EmployeeProfile_OfAUser()
        {
            using (var db = new PersonalEntities(NewDatabase(Organisation())))
            {
                // The argument is security user code 1, and the profile returned is that of its
                // employee, 100.
                var profile = db.Emp_GetEmployeeProfile(1).Single();
                Assert.Equal(new object[] { 100, "Sara", "سارة" }, new object[] { profile.EmployeeCode, profile.Name, profile.Arabic_Name });
            }
        }
    
        [Fact]
        public void SalaryDetails_OfAnEmployee()
        {
            using (var db = new PersonalEntities(NewDatabase(Organisation())))
            {
                var salary = db.Emp_GetEmployeeSalaryDetails(100).Single();
                Assert.Equal(new double?[] { 5000, 300, 200, 5500 }, new[] { salary.BasicSalary, salary.Cola, salary.Otherallowance, salary.TotalSalary });
            }
        }
    
        [Fact]
        public void PaySlip_OfOneTableCalculationAndEmployee()
        {
            using (var db = new PersonalEntities(NewDatabase(new Basis { BandCode = 1, Name = "Basic", Arabic_Name = "أساسي" }, new Basis { BandCode = 2, Name = "Cola" })))
            {
                // PaySlipLine is filled by raw SQL. Only the first two rows match employee 100,
                // table Salaries and calculation 3; the others differ in calculation, table or
                // employee and must be left out.
                db.Database.ExecuteSqlCommand("insert into PaySlipLine values ('Salaries', '3', 100, 2, 300), ('Salaries', '3', 100, 1, 5000), "
                    + "('Salaries', '4', 100, 1, 4900), ('Bonus', '3', 100, 1, 10), ('Salaries', '3', 101, 1, 7000)");
                var slip = db.Emp_GetPaySlip("100", "Salaries", "3").ToList();
                // The lines come back by band code, 1 before 2, though band 2 was inserted first,
                // each joined to its Basis name. Cola has no Arabic name, which leaves two spaces
                // in its line.
                Assert.Equal(new[] { "1 Basic أساسي 5000", "2 Cola  300" }, slip.Select(l => l.BandCode + " " + l.Name + " " + l.Arabic_Name + " " + l.Value));
            }
        }
    
        [Fact]
        public void LeaveHistory_OfAYearAndOfEveryYear()
        {
            using (var db = new PersonalEntities(NewDatabase(
                new LeaveTransaction { Serial = 1, EmployeeCode = 100, FromDate = new DateTime(2024, 12, 31), DaysCount = 1 },
                new LeaveTransaction { Serial = 2, EmployeeCode = 100, FromDate = new DateTime(2023, 6, 1), ToDate = new DateTime(2023, 6, 5), DaysCount = 5 },
                new LeaveTransaction { Serial = 3, EmployeeCode = 100, FromDate = new DateTime(2024, 1, 1), VacationCode = 4 },
                new LeaveTransaction { Serial = 4, EmployeeCode = 101, FromDate = new DateTime(2024, 2, 1) })))
            {
                // For 2024 only serials 1 and 3 of employee 100 qualify, returned by FromDate: 3
                // (1 January) before 1 (31 December). Serial 4 belongs to employee 101.
                Assert.Equal(new[] { 3.0, 1.0 }, db.Emp_GetEmployeeLeaveTransaction(100, 2024).Select(l => l.Serial));
                // Without a year, all three of employee 100's leaves come back by FromDate, from
                // 2023 to 2024: 2, 3, 1.
                Assert.Equal(new[] { 2.0, 3.0, 1.0 }, db.Emp_GetEmployeeLeaveTransactionWithoutYear(100).Select(l => l.Serial));
                Assert.Equal(new DateTime(2023, 6, 5), db.Emp_GetEmployeeLeaveTransaction(100, 2023).Single().ToDate);
            }
        }
    
        [Fact]
        public void MedicalIssue_OfAnEmployee()
        {
            using (var db = new PersonalEntities(NewDatabase(Organisation())))
            {
                var medical = db.Emp_GetEmployeeMedicalIssue(100).Single();
                Assert.Equal("M-7", medical.MedicalId);
                Assert.True(medical.RetestMedical);
            }
        }
    
        [Fact]
        public void DaysOffAndHolidays_InAPeriod()
        {
            // DayOff and Holiday are not model entities; their tables exist only as raw SQL, so
            // they are filled by commands with positional parameters.
            using (var db = new PersonalEntities(NewDatabase()))
            {
                foreach (var day in new[] { 1, 8, 15, 31 })
                {
                    db.Database.ExecuteSqlCommand("insert into DayOff values (@p0, @p1)", 100, new DateTime(2024, 1, day));
                }
                db.Database.ExecuteSqlCommand("insert into DayOff values (@p0, @p1)", 101, new DateTime(2024, 1, 8));
                db.Database.ExecuteSqlCommand("insert into Holiday values (@p0), (@p1)", new DateTime(2024, 1, 7), new DateTime(2024, 2, 1));
                DateTime start = new DateTime(2024, 1, 1), end = new DateTime(2024, 1, 15);
                // Days 1, 8 and 15 fall inside 1 to 15 January, so both bounds count, giving 3;
                // day 31 and employee 101's day off are left out.
                Assert.Equal(3, db.Emp_GetDayOffCount(start, end, 100).Single());
                // Of the holidays, only 7 January lies in the period; 1 February does not.
                Assert.Equal(1, db.Emp_GetHolidayCount(start, end, 100).Single());
                // The combined count is the 3 days off plus the 1 holiday.
                Assert.Equal(4, db.Emp_GetDayOffAndHoliday(start, end, 100).Single());
            }
        }
    
        [Fact]
        public void LazyLoadingIsOff_NavigationsStayEmptyWithoutInclude()
        {
            using (var db = new PersonalEntities(NewDatabase(Organisation())))
            {
                // Without Include, reading the navigations loads nothing: the section stays null
                // and the user collection stays empty, though Sara has security user 1.
                var sara = db.Employees.Single(e => e.EmployeeCode == 100);
                Assert.Null(sara.Section);
                Assert.Empty(sara.SecurityUsers);
            }
        }
    
        [Fact]
        public void NullArguments_PassATypedNullAndReturnNothing()
        {
            using (var db = new PersonalEntities(NewDatabase(Organisation())))
            {
                // A null user code yields no profile rows, and a null employee yields no pay slip
                // lines.
                Assert.Empty(db.Emp_GetEmployeeProfile(null));
                Assert.Empty(db.Emp_GetPaySlip(null, "Salaries", "3"));
                // Null period bounds still give one row, with a count of 0.
                Assert.Equal(0, db.Emp_GetDayOffCount(null, null, 100).Single());
            }
        }
    
        [Fact]
        public void Delegations_ComeUnderTheDelegatingAndTheDelegatedEmployee()
        {
            using (var db = new PersonalEntities(NewDatabase(Organisation().Append(new Emp_Delegation { Emp_DelegationCode = 1, EmployeeCode = 100, DelegatedEmployeeCode = 101 }).ToArray())))
            {
                // The two navigations come from the two employee columns of a delegation:
                // Emp_Delegation lists delegations given by the employee (100 gives one), and
                // Emp_Delegation1 lists those received (101 receives one).
                var employees = db.Employees.Include(e => e.Emp_Delegation).Include(e => e.Emp_Delegation1).OrderBy(e => e.EmployeeCode).ToList();
                Assert.Equal(new[] { 1, 0 }, employees.Select(e => e.Emp_Delegation.Count));
                Assert.Equal(new[] { 0, 1 }, employees.Select(e => e.Emp_Delegation1.Count));
            }
        }
    
        [Fact]
        public void SavingADuplicateKey_Fails()
        {
            var connectionString = NewDatabase(Organisation());
            using (var db = new PersonalEntities(connectionString))
            {
                // The new context tracks no Sara, so Add succeeds, and the clash with the stored
                // key 100 only shows when the database rejects the insert in SaveChanges.
                db.Employees.Add(new Employee { EmployeeCode = 100, Name = "Again" });
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            }
        }
    }
}
