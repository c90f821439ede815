/*
 * Contract for the admin data operations; Ninject binds it to AdminDAL, and HomeController depends
 * on it for student and teacher records.
 */
using System;
using System.Web;

namespace EADProjectUpdated.Models
{
    public interface AdminInterface
    {
        Boolean verify(Admin obj);
        Boolean AddStudent(Student obj);
        Boolean AddTeacher(Teacher obj);
        Boolean RemoveStudent(Student obj);
        Boolean RemoveTeacher(Teacher obj);
        Boolean UpdateStudent(Student obj); 
        Boolean UpdateTeacher(Teacher obj);
        Student getStudent(String s);
    }
}
