/*
 * Holds one application user record: login name and password, active, admin and HR flags, display
 * and mobile preferences, notification choices, and optional links to an employee and other coded
 * records. The constructor sets the three collections to empty HashSets. Code can therefore add
 * workflow track details, location assignments and audit entries to a new user without checking
 * for null. The single Employee reference is not set here and stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace DAL.Personal
{
    public class SecurityUser
    {
        public SecurityUser()
        {
            this.WF_TrackDetail = new HashSet<WF_TrackDetail>();
            SecurityUserLocations = new HashSet<SecurityUserLocation>();
            AuditDatas = new HashSet<AuditData>();
        }
        public int SecurityUserCode { get; set; }
        public int SecurityGroupCode { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool IsActive { get; set; }
        public bool IsAdmin { get; set; }
        public string Lang { get; set; }
        public string Skin { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string UserImage { get; set; }
        public bool IsEditable { get; set; }
        public string Email { get; set; }
        public bool RecieveEmailNotifications { get; set; }
        /// <summary>
        /// EmployeeCode is nullable, so a user need not belong to an employee, and Employee may
        /// then stay null.
        /// </summary>
        public Nullable<int> EmployeeCode { get; set; }
        public Nullable<int> UserTypeCode { get; set; }
        public Nullable<int> DefaultMenuCode { get; set; }
        public Nullable<int> MaxStorageSize { get; set; }
        public int SecurityLevel { get; set; }
        public string SignaturePhoto { get; set; }
        public bool IsFirstLogin { get; set; }
        public bool IsHr { get; set; }
        public string MobileLang { get; set; }
        public bool RecieveWhatsAppNotifications { get; set; }
        public string Mobile { get; set; }
        public bool RecruitResponsibleInterview { get; set; }
        public Nullable<int> ClientUserCode { get; set; }
        public bool IsGeneral { get; set; }
        public bool AttendanceByProject { get; set; }
        public bool AttendByMobile { get; set; }
        public string MobileSkin { get; set; }
        public byte RandomPasswordStatus { get; set; }

        public virtual Employee Employee { get; set; }
        /// <summary>
        /// Each track detail in this set can point back to this user through its own SecurityUser
        /// property.
        /// </summary>
        public virtual ICollection<WF_TrackDetail> WF_TrackDetail { get; set; }
        /// <summary>
        /// Each entry pairs this user with one Location, and carries this user's code in its
        /// SecurityUserCode.
        /// </summary>
        public virtual ICollection<SecurityUserLocation> SecurityUserLocations { get; set; }
        public virtual ICollection<AuditData> AuditDatas { get; set; }
    }
}
