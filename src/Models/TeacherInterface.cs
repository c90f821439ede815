/*
 * Login contract for teachers; Ninject binds it to TeacherDAL for TeacherController.
 */
using System;
using System.Web;

namespace EADProjectUpdated.Models
{
    public interface TeacherInterface
    {
        Boolean verify(Teacher obj);
    }
}
