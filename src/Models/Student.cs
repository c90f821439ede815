/*
 * Student account keyed by roll number, holding login password, contact and address details,
 * gender and optional exam percentages.
 */
namespace EADProjectUpdated.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class Student
    {
        /// <summary>
        /// Subjects refer to a student through this key.
        /// </summary>
        [Key]
        public string Rollnumber { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public string MobileNumber { get; set; }
        public Nullable<double> MatricPercent { get; set; }
        public Nullable<double> InterPercent { get; set; }
        public string InterBoard { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Gender { get; set; }
    }
}
