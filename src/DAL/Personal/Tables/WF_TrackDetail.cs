/*
 * Describes one numbered step of a workflow track, with its user type and flags for skipping or
 * recommend-only handling.
 */
using System;

namespace DAL.Personal
{
    public class WF_TrackDetail
    {
        public int TrackDetailId { get; set; }
        public int TrackId { get; set; }
        public int UserTypeId { get; set; }
        /// <summary>
        /// UserId is nullable, so a step may name only a user type.
        /// </summary>
        public Nullable<int> UserId { get; set; }
        public int StepNumber { get; set; }
        public bool Skippable { get; set; }
        public bool IsRecommandOnly { get; set; }

        public virtual SecurityUser SecurityUser { get; set; }
    }
}
