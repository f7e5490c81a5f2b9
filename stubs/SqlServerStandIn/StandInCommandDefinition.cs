// Stands in for SQL Server's commands: turns the SQL that EF's SQL Server provider writes into SQLite's,
// and runs the stored procedures of the Personal database as SQLite queries.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Text.RegularExpressions;
    using Microsoft.Data.Sqlite;
    
    public class StandInCommandDefinition : DbCommandDefinition
    {
        private const string DayOffs = "(select count(*) from DayOff where EmployeeCode = @employeeCode and DayOffDate between @StartDate and @EndDate)";
        private const string Holidays = "(select count(*) from Holiday where HolidayDate between @StartDate and @EndDate)";
        private const string Leaves = "select Serial, VacationCode, FromDate, ToDate, DaysCount from LeaveTransaction where EmployeeCode = @EmpCode";
    
        private static readonly Dictionary<string, string> Procedures = new Dictionary<string, string>
        {
            { "Emp_GetEmployeeProfile", "select e.EmployeeCode, e.Name, e.Arabic_Name from SecurityUser u join Employee e on e.EmployeeCode = u.EmployeeCode where u.SecurityUserCode = @userCode" },
            { "Emp_GetEmployeeSalaryDetails", "select EmployeeCode, BasicSalary, Cola, Otherallowance, TotalSalary from Employee where EmployeeCode = @EmpCode" },
            { "Emp_GetPaySlip", "select l.BandCode, b.Name, b.Arabic_Name, l.Value from PaySlipLine l left join Basis b on b.BandCode = l.BandCode"
                + " where l.EmployeeCode = @EmpCpde and l.TemTable = @TemTable and l.CalculateNo = @CalculateNo order by l.BandCode" },
            { "Emp_GetEmployeeLeaveTransaction", Leaves + " and cast(strftime('%Y', FromDate) as int) = @YEAR order by FromDate" },
            { "Emp_GetEmployeeLeaveTransactionWithoutYear", Leaves + " order by FromDate" },
            { "Emp_GetEmployeeMedicalIssue", "select EmployeeCode, MedicalId, RetestMedical from Employee where EmployeeCode = @EmpCode" },
            { "Emp_GetDayOffCount", "select " + DayOffs },
            { "Emp_GetHolidayCount", "select " + Holidays },
            { "Emp_GetDayOffAndHoliday", "select " + DayOffs + " + " + Holidays },
        };
    
        private static readonly Regex Top = new Regex(@"SELECT TOP \((.+?)\)");
    
        private readonly DbCommand prototype;
    
        public StandInCommandDefinition(DbCommand prototype)
        {
            this.prototype = prototype;
        }
    
        public override DbCommand CreateCommand()
        {
            var sql = this.prototype.CommandText.Replace("[dbo].", "");
            // Unlike SQL Server, which runs the named procedure, a stored-procedure command here
            // runs the fixed SQLite query keyed by its unbracketed name; a name not in Procedures
            // throws KeyNotFoundException.
            sql = this.prototype.CommandType == CommandType.StoredProcedure ? Procedures[sql.Trim('[', ']')] : ToSqlite(sql);
            var command = new SqliteCommand(sql);
            foreach (DbParameter parameter in this.prototype.Parameters)
            {
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value ?? DBNull.Value));
            }
            return command;
        }
    
        private static string ToSqlite(string sql)
        {
            sql = Regex.Replace(sql, @"\bN'", "'");
            sql = Regex.Replace(sql, @"^INSERT \[", "INSERT INTO [");
            sql = Regex.Replace(sql, @"^DELETE \[", "DELETE FROM [");
            if (sql.Contains("scope_identity()"))
            {
                sql = Regex.Replace(sql, @"\r?\nSELECT", ";\nSELECT").Replace("@@ROWCOUNT", "changes()").Replace("scope_identity()", "last_insert_rowid()");
            }
            // TOP is not valid in SQLite, so SELECT TOP (n) becomes SELECT … LIMIT n. The LIMIT
            // goes before the first ')' closing an enclosing group, or at the end: SELECT TOP (1)
            // a FROM t gives SELECT a FROM t LIMIT 1.
            for (var top = Top.Match(sql); top.Success; top = Top.Match(sql))
            {
                var end = top.Index + top.Length;
                for (var depth = 0; end < sql.Length && (sql[end] != ')' || depth-- > 0); end++)
                {
                    depth += sql[end] == '(' ? 1 : 0;
                }
                sql = sql.Substring(0, top.Index) + "SELECT" + sql.Substring(top.Index + top.Length, end - top.Index - top.Length) + " LIMIT " + top.Groups[1].Value + sql.Substring(end);
            }
            return sql;
        }
    }
}
