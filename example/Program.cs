/*
 * Seeds a small Personal database on first creation, lists every employee with location and
 * section, then reads one profile through a stored-procedure call on the same context.
 */
namespace DAL.Personal.Example
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using Stubs;
    
    public static class Program
    {
        public static void Main()
        {
            // EF6 accepts a new DbConfiguration only before the configuration is first used, so
            // this must come before the context is constructed.
            DbConfiguration.SetConfiguration(new SqlServerStandIn());
            using (var db = new PersonalEntities())
            {
                // CreateIfNotExists returns true only when it created the database, so the fixed
                // codes are inserted once and a rerun does not collide on keys.
                if (db.Database.CreateIfNotExists())
                {
                    db.Locations.Add(new Location { LocationCode = 1, Name = "Head office" });
                    db.Divisions.Add(new Division { DivisionCode = "D1", Name = "Operations" });
                    db.Departments.Add(new Department { DepartmentCode = "D1-1", DivisionCode = "D1", Name = "Human resources" });
                    db.Sections.Add(new Section { SectionCode = "D1-1-1", DepartmentCode = "D1-1", Name = "Payroll" });
                    db.Employees.Add(new Employee { EmployeeCode = 100, Name = "Sara Adel", LocationCode = 1, SectionCode = "D1-1-1" });
                    db.Employees.Add(new Employee { EmployeeCode = 101, Name = "Omar Nabil", LocationCode = 1, SectionCode = "D1-1-1" });
                    db.SecurityUsers.Add(new SecurityUser { SecurityUserCode = 1, UserName = "sara", EmployeeCode = 100 });
                    db.SaveChanges();
                }
    
                // Include fetches Location and Section with each employee, so the Name reads below
                // need no further loading.
                foreach (var employee in db.Employees.Include(e => e.Location).Include(e => e.Section).OrderBy(e => e.EmployeeCode))
                {
                    Console.WriteLine("{0} {1}, {2}, {3}", employee.EmployeeCode, employee.Name, employee.Location.Name, employee.Section.Name);
                }
                // Single throws unless exactly one row returns; on the seeded data user 1 links to
                // employee 100.
                var profile = db.Emp_GetEmployeeProfile(1).Single();
                Console.WriteLine("Profile of user 1: {0} {1}", profile.EmployeeCode, profile.Name);
            }
        }
    }
}
