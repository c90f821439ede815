/*
 * Entity for a student's subject entry with optional marks, linked to a Student through the
 * virtual navigation property.
 */
namespace EADProjectUpdated.Models
{
    using System;
    
    public class Subject
    {
        public int Id { get; set; }
        public string Subject1 { get; set; }
        public Nullable<int> Marks { get; set; }
        public string Rollnumber { get; set; }
        public Nullable<int> Sid { get; set; }
    
        public virtual Student Student { get; set; }
    }
}
