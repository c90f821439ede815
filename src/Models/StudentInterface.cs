/*
 * The student operations that StudentController needs; Ninject binds it to StudentDAL.
 */
using System;
using System.Web;

namespace EADProjectUpdated.Models
{
    public interface StudentInterface
    {
        Boolean verify(Student obj);
        void AddSubject(Subject obj);
    }
}
