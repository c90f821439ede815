/*
 * Student data access over its own Database1Entities4 context: credential checks, user-name
 * availability and saving subjects.
 */
using System;
using System.Linq;
using System.Web;
namespace EADProjectUpdated.Models
{
    public class StudentDAL:StudentInterface
    {
        Database1Entities4 dc = new Database1Entities4();
        public bool verify(Student obj)
        {
            var boolset = from x in dc.Students
                          where x.Name.Equals(obj.Name)
                          where x.Password.Equals(obj.Password)
                          select x;
            if (boolset.Count() == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the inverse of an existence test: true when no student has this Name, meaning
        /// the name is free.
        /// </summary>
        public bool checkUserName(Student obj)
        {
            var boolset = from x in dc.Students
                          where x.Name.Equals(obj.Name)
                          select x;
            if (boolset.Count() == 0)
            {
                return true;
            }
            return false;
        }
        public void AddSubject(Subject obj)
        {
            // The Subject is inserted as bound and saved immediately.
            dc.Subjects.Add(obj);
            dc.SaveChanges();
        }
    }
}
