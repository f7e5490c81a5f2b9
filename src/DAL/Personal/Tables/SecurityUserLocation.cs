/*
 * Joins one security user to one location, with each code matching the object it references.
 */
namespace DAL.Personal
{
    public class SecurityUserLocation
    {
        public int SecurityUserLocationCode { get; set; }
        public int SecurityUserCode { get; set; }
        public byte LocationCode { get; set; }

        public virtual Location Location { get; set; }
        public virtual SecurityUser SecurityUser { get; set; }
    }
}
