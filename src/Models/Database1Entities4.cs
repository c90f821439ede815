/*
 * Entity Framework context over admins, students, teachers and subjects, using the configured
 * connection named Database1Entities4.
 */
namespace EADProjectUpdated.Models
{
    using System.Data.Entity;
    
    public class Database1Entities4 : DbContext
    {
        static Database1Entities4()
        {
            // A null initializer stops Entity Framework from creating or altering the database,
            // which must already exist.
            Database.SetInitializer<Database1Entities4>(null);
        }

        public Database1Entities4()
            : base("name=Database1Entities4")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // A subject's Rollnumber optionally points at one student, and students hold no list
            // of subjects.
            modelBuilder.Entity<Subject>().HasOptional(x => x.Student).WithMany().HasForeignKey(x => x.Rollnumber);
        }
    
        public virtual DbSet<Admin> Admins { get; set; }
        public virtual DbSet<Student> Students { get; set; }
        public virtual DbSet<Teacher> Teachers { get; set; }
        public virtual DbSet<Subject> Subjects { get; set; }
    }
}
