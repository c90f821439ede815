/*
 * Checks teacher credentials over its own Database1Entities4 context: verify returns true when at
 * least one teacher has exactly the given name and password, and false when none does.
 */
using System;
using System.Linq;
using System.Web;
namespace EADProjectUpdated.Models
{
    public class TeacherDAL:TeacherInterface
    
        {
            Database1Entities4 dc = new Database1Entities4();
            public bool verify(Teacher obj)
            {
                var boolset = from x in dc.Teachers
                              where x.Name.Equals(obj.Name)
                              where x.Password.Equals(obj.Password)
                              select x;
                if (boolset.Count() == 0)
                {
                    return false;
                }
                return true;
            }
        }
}
