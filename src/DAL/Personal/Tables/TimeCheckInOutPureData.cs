/*
 * Stores one attendance check record for an employee: the machine, an in/out marker, dates, an
 * optional ignore flag, deduction days and who added or changed it.
 */
using System;

namespace DAL.Personal
{
    public class TimeCheckInOutPureData
    {
        public int SerialAuto { get; set; }
        public int EmployeeCode { get; set; }
        /// <summary>
        /// The check time and MyTime are plain strings, so nothing in this class parses them or
        /// checks their format.
        /// </summary>
        public string CHECKTIMEText { get; set; }
        public string MachineNumber { get; set; }
        public Nullable<DateTime> MyDate { get; set; }
        public Nullable<DateTime> SureDate { get; set; }
        public string MyTime { get; set; }
        public string InOut { get; set; }
        public string OriginalInOut { get; set; }
        public string OtherType { get; set; }
        public string AddBy { get; set; }
        public Nullable<DateTime> AddDate { get; set; }
        public string LastChangeBy { get; set; }
        public Nullable<DateTime> ChangeDate { get; set; }
        public Nullable<bool> Ignored { get; set; }
        public string MachineEmployeeCode { get; set; }
        public Nullable<double> WithDeductDays { get; set; }
        public string MyDateHijri { get; set; }
    }
}
