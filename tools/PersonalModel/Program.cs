/*
 * Builds an EF6 code-first model from every DbSet property on PersonalEntities, with naming-based
 * keys and hand-set keys and relationships. It renders that model as EDMX into an in-memory
 * XDocument and strips code-first annotations. It then adds, per Procedures entry, a conceptual
 * FunctionImport, a store Function and a mapping between them. Finally it saves the three schema
 * elements as separate files into the folder in args[0]. Procedures is read twice: once to
 * register result types before building, once to write the functions after.
 */
namespace DAL.Personal
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    
    // Writes the model that PersonalEntities loads from res://DAL.Personal (Personal.csdl, .ssdl and .msl)
    // from the entity classes, with EF6's own model builder, in place of the designer's .edmx.
    public static class Program
    {
        /// <summary>
        /// Each entry is a procedure name, then "name type" parameter pairs in call order. The name
        /// must also be a PersonalEntities method (see ResultOf), and only int, nvarchar and
        /// datetime are translated.
        /// </summary>
        private static readonly string[][] Procedures =
        {
            new[] { "Emp_GetEmployeeSalaryDetails", "EmpCode int" },
            new[] { "Emp_GetPaySlip", "EmpCpde nvarchar", "TemTable nvarchar", "CalculateNo nvarchar" },
            new[] { "Emp_GetEmployeeLeaveTransaction", "EmpCode int", "YEAR int" },
            new[] { "Emp_GetDayOffAndHoliday", "StartDate datetime", "EndDate datetime", "employeeCode int" },
            new[] { "Emp_GetEmployeeLeaveTransactionWithoutYear", "EmpCode int" },
            new[] { "Emp_GetEmployeeMedicalIssue", "EmpCode int" },
            new[] { "Emp_GetEmployeeProfile", "userCode int" },
            new[] { "Emp_GetDayOffCount", "StartDate datetime", "EndDate datetime", "employeeCode int" },
            new[] { "Emp_GetHolidayCount", "StartDate datetime", "EndDate datetime", "employeeCode int" },
        };
    
        public static void Main(string[] args)
        {
            var builder = new DbModelBuilder();
            // Keeps table names equal to class names, so Employee maps to table Employee, not
            // Employees.
            builder.Conventions.Remove<PluralizingTableNameConvention>();
            // Integer keys are not marked as identity, so inserted codes such as LocationCode 1
            // are stored as given; Budget and TimeCheckInOutPureData opt back in below.
            builder.Conventions.Remove<StoreGeneratedIdentityKeyConvention>();
            // Required one-to-many relationships get no cascade delete, so deleting a parent with
            // dependent rows fails rather than removing them.
            builder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
            // Marks as key any property named after its declaring type plus Code, e.g.
            // Location.LocationCode or Emp_Delegation.Emp_DelegationCode.
            builder.Properties().Where(p => p.Name == p.DeclaringType.Name + "Code").Configure(p => p.IsKey());
            // Each generic argument of a DbSet<> property becomes an entity, so the model follows
            // the context's sets without a separate list.
            foreach (var set in typeof(PersonalEntities).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
            {
                builder.RegisterEntityType(set.PropertyType.GetGenericArguments()[0]);
            }
    
            // These types have no property matching the naming rule, so their keys are named
            // explicitly.
            builder.Entity<Levels>().HasKey(e => e.LevelCode);
            builder.Entity<Basis>().HasKey(e => e.BandCode);
            builder.Entity<Budget>().HasKey(e => e.SerialAuto).Property(e => e.SerialAuto).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            builder.Entity<TimeCheckInOutPureData>().HasKey(e => e.SerialAuto).Property(e => e.SerialAuto).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            builder.Entity<AuditData>().HasKey(e => e.AuditID);
            builder.Entity<LeaveTransaction>().HasKey(e => e.Serial);
            builder.Entity<WF_TrackDetail>().HasKey(e => e.TrackDetailId);
            builder.Entity<EmployeeLaborOffice>().HasKey(e => e.EmployeeCode);
            builder.Entity<EmployeesExtend>().HasKey(e => e.EmployeeCode);
            builder.Entity<EmployeesSubContract>().HasKey(e => e.EmployeeCode);
            builder.Entity<Employee_EmployeeGroup>().HasKey(e => new { e.EmployeeCode, e.EmployeeGroupCode });
    
            // EmployeesExtend has no key of its own apart from Employee's: its EmployeeCode is
            // both primary key and foreign key.
            builder.Entity<Employee>().HasOptional(e => e.EmployeesExtend).WithRequired();
            // Employee has two collections of the same type. Naming each foreign key ties
            // Emp_Delegation to EmployeeCode and Emp_Delegation1 to DelegatedEmployeeCode, rather
            // than leaving EF to add columns of its own.
            builder.Entity<Employee>().HasMany(e => e.Emp_Delegation).WithRequired().HasForeignKey(d => d.EmployeeCode);
            builder.Entity<Employee>().HasMany(e => e.Emp_Delegation1).WithRequired().HasForeignKey(d => d.DelegatedEmployeeCode);
            builder.Entity<WF_TrackDetail>().HasOptional(t => t.SecurityUser).WithMany(u => u.WF_TrackDetail).HasForeignKey(t => t.UserId);
            builder.Entity<AuditData>().HasRequired(a => a.SecurityUser).WithMany(u => u.AuditDatas).HasForeignKey(a => a.UserCode);
            // These navigations are left out of the model, so they get no columns or associations.
            builder.Entity<Location>().Ignore(l => l.Location1).Ignore(l => l.Location2);
            // ComplexType<T> needs a compile-time type, so it is invoked by reflection for each
            // procedure whose result row is a class. Without this the result type would be missing
            // from the conceptual schema that the import names; non-class results are skipped.
            foreach (var procedure in Procedures)
            {
                var result = ResultOf(procedure[0]);
                if (result.IsClass)
                {
                    typeof(DbModelBuilder).GetMethod("ComplexType").MakeGenericMethod(result).Invoke(builder, null);
                }
            }
    
            var edmx = new XDocument();
            using (var writer = edmx.CreateWriter())
            {
                // Builds for the SqlClient provider with manifest token 2008, so the storage
                // schema uses SQL Server type names.
                EdmxWriter.WriteEdmx(builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008")), writer);
            }
            // Drops the code-first annotation attributes on every element, so they do not go into
            // the saved files.
            edmx.Descendants().Attributes().Where(a => a.Name.NamespaceName.EndsWith("/customannotation")).Remove();
    
            // Each section is expected to hold exactly one schema element; Single throws
            // otherwise.
            var conceptual = edmx.Descendants().Single(e => e.Name.LocalName == "ConceptualModels").Elements().Single();
            var storage = edmx.Descendants().Single(e => e.Name.LocalName == "StorageModels").Elements().Single();
            var mapping = edmx.Descendants().Single(e => e.Name.LocalName == "Mappings").Elements().Single();
            // Namespaces are read from the generated elements, so the added elements match the
            // schema version EdmxWriter used.
            XNamespace c = conceptual.Name.Namespace, s = storage.Name.Namespace, m = mapping.Name.Namespace;
            foreach (var procedure in Procedures)
            {
                var name = procedure[0];
                var result = ResultOf(name);
                // A class result becomes "Collection(<conceptual
                // namespace>.Emp_GetEmployeeProfile_Result)"; any other result is written as
                // Collection(Int32).
                var returnType = result.IsClass ? conceptual.Attribute("Namespace").Value + "." + result.Name : "Int32";
                var import = new XElement(c + "FunctionImport", new XAttribute("Name", name), new XAttribute("ReturnType", "Collection(" + returnType + ")"));
                // Not composable, so the function can only be executed as a stored procedure, not
                // used inside a query; Schema dbo gives the [dbo]. prefix on the command.
                var function = new XElement(s + "Function", new XAttribute("Name", name), new XAttribute("Aggregate", "false"), new XAttribute("BuiltIn", "false"),
                    new XAttribute("NiladicFunction", "false"), new XAttribute("IsComposable", "false"), new XAttribute("ParameterTypeSemantics", "AllowImplicitConversion"), new XAttribute("Schema", "dbo"));
                foreach (var parameter in procedure.Skip(1).Select(p => p.Split(' ')))
                {
                    // "EmpCode int" gives Int32 here while the store parameter keeps int; nvarchar
                    // gives String; any other type falls to DateTime.
                    var type = parameter[1] == "int" ? "Int32" : parameter[1] == "nvarchar" ? "String" : "DateTime";
                    import.Add(new XElement(c + "Parameter", new XAttribute("Name", parameter[0]), new XAttribute("Mode", "In"), new XAttribute("Type", type)));
                    function.Add(new XElement(s + "Parameter", new XAttribute("Name", parameter[0]), new XAttribute("Type", parameter[1]), new XAttribute("Mode", "In")));
                }
                conceptual.Element(c + "EntityContainer").Add(import);
                storage.Add(function);
                // Links the import to the store function by its storage-namespace-qualified name.
                // No result mapping is given, so columns match the complex type's properties by
                // name.
                mapping.Element(m + "EntityContainerMapping").Add(new XElement(m + "FunctionImportMapping",
                    new XAttribute("FunctionImportName", name), new XAttribute("FunctionName", storage.Attribute("Namespace").Value + "." + name)));
            }
    
            // args[0] is the output folder; running with no argument throws
            // IndexOutOfRangeException before anything is saved.
            conceptual.Save(Path.Combine(args[0], "Personal.csdl"));
            storage.Save(Path.Combine(args[0], "Personal.ssdl"));
            mapping.Save(Path.Combine(args[0], "Personal.msl"));
        }
    
        private static Type ResultOf(string procedure)
        {
            // The method's return type is generic over the row type, so, for example, a return
            // type of ObjectResult<Emp_GetPaySlip_Result> yields Emp_GetPaySlip_Result. A name
            // with no matching method makes GetMethod return null, and this line then throws.
            return typeof(PersonalEntities).GetMethod(procedure).ReturnType.GetGenericArguments()[0];
        }
    }
}
