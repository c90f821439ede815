/*
 * Implements the admin operations against the Entity Framework context Database1Entities4.
 * Students are matched by Name when added and by Rollnumber when updated, fetched or removed;
 * teachers are matched by Name throughout. Every write calls SaveChanges at once, so each method
 * is its own unit of work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Entity;
namespace EADProjectUpdated.Models
{
    public class AdminDAL:AdminInterface
         {
            /// <summary>
            /// One context per AdminDAL instance, kept for the instance's lifetime and shared by
            /// all of its methods.
            /// </summary>
            Database1Entities4 dc = new Database1Entities4();
            public bool verify(Admin obj)
            {
                
                var boolset = from x in dc.Admins
                              where x.Name.Equals(obj.Name)
                              where x.Password.Equals(obj.Password)
                              select x;
                // Count runs in the database; zero matches means the name and password pair is
                // unknown.
                if (boolset.Count() == 0)
                {
                    return false;
                }
                return true;
            }
            public bool AddStudent(Student obj)
            {
                var boolset = from x in dc.Students
                              where x.Name.Equals(obj.Name)
                              select x;
                // Name acts as the uniqueness key: a second student with the same Name is refused,
                // and false is returned.
                if (boolset.Count() == 0)
                {
                    dc.Students.Add(obj);
                    dc.SaveChanges();
                    
                    return true;
                    
                }
                return false;
            }
            public bool UpdateStudent(Student obj)
            {
                // First throws InvalidOperationException when no student has this Rollnumber.
                Student stobj = (from x in dc.Students
                              where x.Rollnumber.Equals(obj.Rollnumber)
                              select x).First();
                stobj.Name = obj.Name;
                // A null password from the form keeps the stored one; all the other fields are
                // copied even when they are null.
                stobj.Password = obj.Password ?? stobj.Password;
                stobj.MobileNumber = obj.MobileNumber;
                stobj.MatricPercent = obj.MatricPercent;
                stobj.InterPercent = obj.InterPercent;
                stobj.InterBoard = obj.InterBoard;
                stobj.Address = obj.Address;
                stobj.City = obj.City;
                stobj.Gender = obj.Gender;
                dc.SaveChanges();


                // Always true; a missing record shows up as the exception from First instead.
                return true;
            }

            public Student getStudent(String s)
            {
            // FirstOrDefault gives null when no student has roll number s.
            Student obj = (from x in dc.Students
                           where x.Rollnumber.Equals(s)
                           select x).FirstOrDefault();

            return obj;
            
            }
            public bool RemoveStudent(Student obj)
            {
                // ToList materializes the matches, so the loop can remove them without altering
                // the query it is enumerating.
                var boolset = (from x in dc.Students
                              where x.Rollnumber.Equals(obj.Rollnumber)
                              select x).ToList();
                foreach (var d in boolset)
                {
                    dc.Students.Remove(d);
                }
                // SaveChanges runs even when nothing matched. The result reports whether anything
                // was deleted: two rows removed gives true, and none gives false.
                dc.SaveChanges();
                if (boolset.Count() != 0)
                {
                    return true;
                }
                return false;
            }
            public bool RemoveTeacher(Teacher obj)
            {
                // Every teacher with this Name is deleted together.
                var boolset = (from x in dc.Teachers
                              where x.Name.Equals(obj.Name)
                              select x).ToList();
                foreach (var d in boolset)
                {
                    dc.Teachers.Remove(d);
                }
                dc.SaveChanges();
                if (boolset.Count() != 0)
                {
                    return true;
                }
                return false;
            }
            public bool AddTeacher(Teacher obj)
            {
                var boolset = from x in dc.Teachers
                              where x.Name.Equals(obj.Name)
                              select x;
                if (boolset.Count() == 0)
                {
                    dc.Teachers.Add(obj);
                    dc.SaveChanges();
                    return true;
                }
                return false;
            }
            public bool UpdateTeacher(Teacher obj)
            {
                // The teacher is located by Name, and First throws if no teacher has it; only the
                // five fields below are overwritten.
                Teacher t_obj = (from x in dc.Teachers
                                 where x.Name.Equals(obj.Name)
                                 select x).First();
                t_obj.Salary = obj.Salary;
                t_obj.MobileNumber = obj.MobileNumber;
                t_obj.EmailID = obj.EmailID;
                t_obj.Designation = obj.Designation;
                t_obj.Address = obj.Address;
                dc.SaveChanges();



                return true;
            }
}
}
