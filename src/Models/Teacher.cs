/*
 * Teacher account keyed by name, with optional salary, contact details, designation and password.
 */
namespace EADProjectUpdated.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Attributes declared on userMetadata apply to this class's properties of the same names.
    /// </summary>
    [MetadataType(typeof(userMetadata))]
    public class Teacher
    {
        [Key]
        public string Name { get; set; }
        public Nullable<int> Salary { get; set; }
        public string MobileNumber { get; set; }
        public string EmailID { get; set; }
        public string Designation { get; set; }
        public string Address { get; set; }
        public string Password { get; set; }
    }
}
