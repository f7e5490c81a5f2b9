/*
 * Holds one leave record for an employee and is read and written through the LeaveTransactions set
 * of PersonalEntities; only Serial, EmployeeCode and FromDate are non-nullable value types.
 */
namespace DAL.Personal
{
    using System;
    
    public partial class LeaveTransaction
    {
        public double Serial { get; set; }
        public int EmployeeCode { get; set; }
        public Nullable<byte> VacationCode { get; set; }
        public System.DateTime FromDate { get; set; }
        /// <summary>
        /// ToDate is nullable while FromDate is not, so a leave can have a start with no recorded
        /// end; DaysCount is stored on its own and is not computed from the two dates here.
        /// </summary>
        public Nullable<System.DateTime> ToDate { get; set; }
        public string FromDateHijri { get; set; }
        public string ToDateHijri { get; set; }
        public string Comment { get; set; }
        public Nullable<double> DaysCount { get; set; }
        public string AddBy { get; set; }
        public Nullable<System.DateTime> AddDate { get; set; }
        public string LastChangeBy { get; set; }
        public Nullable<System.DateTime> ChangeDate { get; set; }
        public Nullable<double> VacationRequestSerial { get; set; }
        public Nullable<byte> MainType { get; set; }
        public Nullable<bool> Return { get; set; }
        public Nullable<bool> RequiredReturnNotification { get; set; }
        public Nullable<bool> FCClosed { get; set; }
        public Nullable<int> VacationStatusCode { get; set; }
    }
}
